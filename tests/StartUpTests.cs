/*
 * Checks that setstartup stores the executable path as LorleRa under the current user's Run key,
 * that it removes the entry again, and that it tolerates removing an entry twice.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LorleRa.Tests
{
    public class StartUpTests
    {
        [Fact]
        public void setstartupAddsAndRemovesTheRunEntry()
        {
            // Windows always has the Run key; Mono's registry does not.
            const string run = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            Registry.CurrentUser.CreateSubKey(run).Close();
            StartUp.setstartup(true);
            Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(run).GetValue("LorleRa"));
            StartUp.setstartup(false);
            Assert.Null(Registry.CurrentUser.OpenSubKey(run).GetValue("LorleRa"));
            // A second false call, with the entry already gone, must not throw.
            StartUp.setstartup(false);
        }
    }
}
