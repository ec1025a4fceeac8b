/*
 * Opens the port named by args[0], runs OBInterface on it, then builds a user and prints each
 * property change as it is set.
 */
using System;
using System.IO.Ports;
using System.Threading;
using WpfApplication19;

namespace Example
{
    class Example
    {
        // Example.exe PORT ID EMAIL
        static void Main(string[] args)
        {
            SerialPort port = new SerialPort(args[0]);
            port.Open();
            // Started before OBInterface, whose constructor keeps working while the port is open;
            // closing the port after 2 s lets Main go on.
            new Thread(() => { Thread.Sleep(2000); port.Close(); }).Start();
            new OBInterface(port);

            user u = user.Createuser(int.Parse(args[1]));
            u.PropertyChanged += (s, e) =>
                Console.WriteLine(e.PropertyName + " = " + typeof(user).GetProperty(e.PropertyName).GetValue(u));
            u.email = args[2];
            u.created_at = DateTime.Now;
            u.updated_at = u.created_at;
            u.active = true;
        }
    }
}
