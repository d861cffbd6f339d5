/*
 * Tests Cron against stubs under the repository root. A PHP built-in server on port 8205, reached
 * as the default web proxy, decides whether a connection exists. Counting lines in the stub
 * artisan log measures synch runs. xUnit builds a fresh instance per test, so the constructor
 * resets Settings and starts the server, and Dispose kills it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using LorleRa.Properties;
using Xunit;

namespace LorleRa.Tests
{
    // Cron runs stubs/artisan with a copy of Debian's php named php; Debian's own php answers the
    // connection check.
    public class CronTests : IDisposable
    {
        /// <summary>
        /// Climbs four directories from the test output folder to the repository root that holds
        /// the stubs.
        /// </summary>
        static readonly string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        readonly Process server = Process.Start("/usr/bin/php", "-S 127.0.0.1:8205 " + root + "/stubs/router.php");
        readonly Cron cron = new Cron();

        public CronTests()
        {
            var php = root + "/stubs/bin/php";
            if (!File.Exists(php))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(php));
                File.Copy("/usr/bin/php", php);
            }
            // Settings are shared static state, so each test sets them again. With a delay of
            // 1000, the first test expects two synch runs within 1500 ms.
            Settings.Default.php_path = php;
            Settings.Default.que_listen = root + "/stubs/artisan queue:listen --tries=3";
            Settings.Default.synch_update = root + "/stubs/artisan synch:update";
            Settings.Default.synch_delay = "1000";
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8205");
            // Gives the server time to listen before a test checks the connection.
            Thread.Sleep(500);
        }

        public void Dispose()
        {
            server.Kill();
            // Lets the server exit before the next test binds the same port.
            Thread.Sleep(500);
        }

        static int synchRuns()
        {
            var log = root + "/stubs/artisan.log";
            // A missing log means no run has happened yet, so the count is zero.
            return File.Exists(log) ? File.ReadLines(log).Count(line => line.EndsWith(" synch:update")) : 0;
        }

        // How many php processes run, and how many synch runs happen, in the given time after start.
        (int, int) runFor(int milliseconds)
        {
            // Else xunit waits for Cron's async void sync loop to end before the test ends.
            SynchronizationContext.SetSynchronizationContext(null);
            var before = synchRuns();
            cron.start();
            Thread.Sleep(milliseconds);
            var running = cron.processes.Length;
            var synchs = synchRuns() - before;
            cron.killAll();
            return (running, synchs);
        }

        [Fact]
        public void startRunsTheListenerAndSynchEveryDelay()
        {
            Assert.Equal((1, 2), runFor(1500));
        }

        [Fact]
        public void killAllStopsTheListenerAndTheSynchLoop()
        {
            runFor(500);
            // Waits past one delay after killAll, then samples 1200 ms apart; an unchanged count
            // shows no synch ran after stopping.
            Thread.Sleep(1500);
            var after = synchRuns();
            Thread.Sleep(1200);
            Assert.Empty(cron.processes);
            Assert.Equal(after, synchRuns());
        }

        [Fact]
        public void startLaunchesNothingWithoutAConnection()
        {
            // Nothing listens on port 1, so canConnect fails and start should launch nothing.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            Assert.False(cron.canConnect());
            Assert.Equal((0, 0), runFor(1000));
        }

        [Fact]
        public void aDelayThatDoesNotParseRunsNoSynch()
        {
            // A non-numeric delay still lets the listener start, but no synch runs.
            Settings.Default.synch_delay = "15 minutes";
            Assert.Equal((1, 0), runFor(1000));
        }
    }
}
