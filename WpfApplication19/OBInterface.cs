/*
 * Runs two worker threads that share one serial port, each printing a status line to the console
 * every 500 ms while the port stays open. The constructor starts both threads and then waits for
 * them, so it returns only after both loops have seen the port closed.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace WpfApplication19{
    public class OBInterface{
        SerialPort _sp;

        public OBInterface(SerialPort sp) {
		        _sp = sp;

            DataSender dataSenderObject = new DataSender(_sp);
            DataReceiver dataReceiverObject = new DataReceiver(_sp);

            Thread dataSenderThread = new Thread(new ThreadStart(dataSenderObject.ThreadRun));
            Thread dataReceiverThread = new Thread(new ThreadStart(dataReceiverObject.ThreadRun));
            try{
                dataSenderThread.Start();
                dataReceiverThread.Start();

                // Join blocks the constructing thread until both loops end, so building this
                // object on the UI thread holds that thread for as long as the port is open.
                dataSenderThread.Join();
                dataReceiverThread.Join();
            }
            catch (ThreadStateException e){
                Console.WriteLine(e);  // Displays the thread state.
            }
            catch (ThreadInterruptedException e){
                Console.WriteLine(e);  // Displays that the thread is interrupted.
            }
	     }
    }

    public class DataSender{
        SerialPort _serialPort;
        public DataSender (SerialPort sp){
            _serialPort = sp;
        }
        // This method will be called when the thread is started.
        public void ThreadRun(){
            // IsOpen is checked only between sleeps, so closing the port can take up to 500 ms to
            // end this loop.
            while(_serialPort.IsOpen){
                Console.WriteLine("Sending");
                Thread.Sleep(500);
            }
        }
    }

    public class DataReceiver{
        SerialPort _serialPort;
        public DataReceiver (SerialPort sp){
            _serialPort = sp;
        }
        // This method will be called when the thread is started.
        public void ThreadRun(){
            while(_serialPort.IsOpen){
                Console.WriteLine("Reading");
                Thread.Sleep(500);
            }
        }
    }
}
