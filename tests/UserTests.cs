/*
 * Checks user change notifications: each setter raises PropertyChanging before PropertyChanged, id
 * stays silent when set to its current value, and email reports every set, even a repeated null.
 */
using System;
using System.Collections.Generic;
using WpfApplication19;
using Xunit;

namespace Tests
{
    public class UserTests
    {
        /// <summary>
        /// Subscribes after Createuser, so the list holds only events from later sets, each entry
        /// prefixed by changing or changed.
        /// </summary>
        static List<string> Reports(user u)
        {
            List<string> reports = new List<string>();
            u.PropertyChanging += (s, e) => reports.Add("changing " + e.PropertyName);
            u.PropertyChanged += (s, e) => reports.Add("changed " + e.PropertyName);
            return reports;
        }

        [Fact]
        public void CreatedUserReportsEachColumnChange()
        {
            user u = user.Createuser(7);
            List<string> reports = Reports(u);
            DateTime now = DateTime.Now;
            u.email = "a@b.c";
            u.hashed_password = "5f4dcc3b";
            u.created_at = now;
            u.updated_at = now;
            u.active = true;

            Assert.Equal(7, u.id);
            Assert.Equal("a@b.c", u.email);
            Assert.Equal(now, u.updated_at);
            Assert.Equal(true, u.active);
            Assert.Equal(new[] {
                "changing email", "changed email",
                "changing hashed_password", "changed hashed_password",
                "changing created_at", "changed created_at",
                "changing updated_at", "changed updated_at",
                "changing active", "changed active" }, reports);
        }

        [Fact]
        public void KeyReportsOnlyRealChangesWhileEmailReportsEverySetAndTakesNull()
        {
            user u = user.Createuser(7);
            List<string> reports = Reports(u);
            // Setting id to the 7 it already holds raises nothing; going from 7 to 8 raises one
            // changing and one changed.
            u.id = 7;
            Assert.Empty(reports);
            u.id = 8;
            Assert.Equal(new[] { "changing id", "changed id" }, reports);

            reports.Clear();
            // Setting null twice yields two full pairs and null reads back, so email neither
            // rejects null nor compares with the old value.
            u.email = null;
            u.email = null;
            Assert.Null(u.email);
            Assert.Equal(new[] { "changing email", "changed email", "changing email", "changed email" }, reports);
        }
    }
}
