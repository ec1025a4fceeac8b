/*
 * Defines the mapped user entity of labModel for an Entity Framework object context: an integer
 * key plus an optional email, hashed password, creation and update times and an active flag. Each
 * setter follows the same fixed sequence: a partial Changing hook, a change report to the tracker,
 * value validation, a Changed report and a partial Changed hook. This way the context and any
 * PropertyChanged listeners see each assignment.
 */
namespace WpfApplication19
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="labModel", Name="user")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class user : EntityObject
    {
        /// <summary>
        /// Only the key is set here; the nullable properties stay null until they are assigned.
        /// </summary>
        public static user Createuser(int id)
        {
            user user = new user();
            user.id = id;
            return user;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current key value skips the hooks and reports entirely, so no
                // change is recorded; the other setters have no such check and report even an
                // unchanged value.
                if (_id != value)
                {
                    OnidChanging(value);
                    // The change tracker expects ReportPropertyChanging for a property before the
                    // matching ReportPropertyChanged, so the field assignment must stay between
                    // the two.
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        /// <summary>
        /// Calls to these partial hooks do nothing unless another part of this partial class gives
        /// them a body; the Changing hook sees the new value before it is stored.
        /// </summary>
        partial void OnidChanging(int value);
        partial void OnidChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                // The true argument allows null, matching IsNullable=true on the attribute;
                // passing false would reject a null string.
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private string _email;
        partial void OnemailChanging(string value);
        partial void OnemailChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string hashed_password
        {
            get
            {
                return _hashed_password;
            }
            set
            {
                Onhashed_passwordChanging(value);
                ReportPropertyChanging("hashed_password");
                _hashed_password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("hashed_password");
                Onhashed_passwordChanged();
            }
        }
        private string _hashed_password;
        partial void Onhashed_passwordChanging(string value);
        partial void Onhashed_passwordChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> created_at
        {
            get
            {
                return _created_at;
            }
            set
            {
                Oncreated_atChanging(value);
                ReportPropertyChanging("created_at");
                // The Nullable<DateTime> overload accepts null, so created_at can be cleared.
                _created_at = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("created_at");
                Oncreated_atChanged();
            }
        }
        private Nullable<global::System.DateTime> _created_at;
        partial void Oncreated_atChanging(Nullable<global::System.DateTime> value);
        partial void Oncreated_atChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> updated_at
        {
            get
            {
                return _updated_at;
            }
            set
            {
                Onupdated_atChanging(value);
                ReportPropertyChanging("updated_at");
                _updated_at = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("updated_at");
                Onupdated_atChanged();
            }
        }
        private Nullable<global::System.DateTime> _updated_at;
        partial void Onupdated_atChanging(Nullable<global::System.DateTime> value);
        partial void Onupdated_atChanged();
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> active
        {
            get
            {
                return _active;
            }
            set
            {
                OnactiveChanging(value);
                ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
                OnactiveChanged();
            }
        }
        private Nullable<bool> _active;
        partial void OnactiveChanging(Nullable<bool> value);
        partial void OnactiveChanged();
    }
}
