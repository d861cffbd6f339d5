/*
 * Starts background PHP runs once a test web request succeeds: one long-lived queue listener, plus
 * a synch command that a worker thread reruns after a delay in milliseconds. The shared running
 * flag links that loop to killAll, which clears the flag and kills every process named php on the
 * machine. Call start first. The loop ends only after its current sleep finishes.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace LorleRa
{
    class Cron
    {
        /// <summary>
        /// Read by the synch loop on a pool thread. It is set true in startSynch and false in
        /// killAll.
        /// </summary>
        bool running;
        public Process[] processes
        {
            get
            {
                // Each read returns a fresh snapshot, so php processes started later show up on
                // the next access.
                return Process.GetProcessesByName("php");
            }
        }

        //start process
        public void start()
        {
            // If the connection test fails, neither PHP command is launched and start simply
            // returns.
            if (canConnect())
            {
                startQueListen();
                startSynch();
            } 
        }

        public bool canConnect()
        {
            try
            {
                Console.WriteLine("Connecting");
                // Opening the stream is enough, and the body is never read. Any exception, such as
                // a DNS failure or timeout, yields false.
                using (var client = new WebClient())
                using (client.OpenRead("http://google.com/generate_204"))
                {
                    Console.WriteLine("Connected");
                    return true;
                }
            }
            catch
            {
                Console.WriteLine("Can't connect");
                return false;
            }

        }

        //start que listening
        void startQueListen()
        {

            var process = new Process();
            process.StartInfo = new ProcessStartInfo
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                FileName = Properties.Settings.Default.php_path,
                Arguments = Properties.Settings.Default.que_listen
            };
            process.Start();
        }

        //start asynchronous synch
        async void startSynch()
        {      
             running = true;
             await synch();
        }
        //async synch 
        Task synch()
        {
            return Task.Run(() => { 
            var process = new Process();
            process.StartInfo = new ProcessStartInfo
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                FileName = Properties.Settings.Default.php_path,
                Arguments = Properties.Settings.Default.synch_update
            };
                while (running)
                {

                    var delay = 0;

                    // With the default synch_delay of 900000, the synch command reruns every
                    // 900000 ms, which is 15 minutes.
                    if (int.TryParse(Properties.Settings.Default.synch_delay, out delay)){
                        Console.WriteLine("Synch started"); 
                                process.Start();
                                Thread.Sleep(delay);
                                

                            }
                   
            }

        });     
        
        }
        //kill all process
        public void killAll()
        {
            running = false;
            // This kills php processes whoever launched them, not only the two this class starts.
            foreach (var process in processes)
            {
                if (process.ProcessName == "php")
                {
                    // A php run may end before it is killed, or belong to another user.
                    try
                    {
                        process.Kill();
                    }
                    catch (InvalidOperationException) { }
                    catch (System.ComponentModel.Win32Exception) { }
                }
            }
        }
    }
}
