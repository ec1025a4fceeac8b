/*
 * Checks the OBInterface constructor on a serial port: with an open port it prints and returns
 * once another thread closes the port; with a port never opened it returns quickly and prints
 * nothing.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using WpfApplication19;
using Xunit;

namespace Tests
{
    // The port is the stand-in serial device that stubs/serial-device names in SERIAL_PORT.
    public class OBInterfaceTests
    {
        [Fact]
        public void ReportsWhileOpenAndReturnsAfterAnotherThreadCloses()
        {
            SerialPort port = new SerialPort(Environment.GetEnvironmentVariable("SERIAL_PORT"));
            port.Open();
            Stopwatch watch = Stopwatch.StartNew();
            string output;
            // The timer closes the port once, 1000 ms later on a pool thread, while the
            // constructor runs on this thread.
            using (new Timer(_ => port.Close(), null, 1000, Timeout.Infinite))
                output = ConsoleOut.Capture(() => new OBInterface(port));

            Assert.False(port.IsOpen);
            // At least 1000 ms elapsed shows the constructor did not return before the timer
            // closed the port.
            Assert.True(watch.ElapsedMilliseconds >= 1000);
            Assert.Contains("Sending", output);
            Assert.Contains("Reading", output);
        }

        [Fact]
        public void PortNeverOpenedReturnsAtOnceSilently()
        {
            Stopwatch watch = Stopwatch.StartNew();
            string output = ConsoleOut.Capture(() => new OBInterface(new SerialPort()));

            Assert.True(watch.ElapsedMilliseconds < 500);
            Assert.Equal("", output);
        }
    }
}
