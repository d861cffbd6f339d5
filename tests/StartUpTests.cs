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
            var run = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            StartUp.setstartup(true);
            Assert.Equal(Application.ExecutablePath, run.GetValue("LorleRa"));
            StartUp.setstartup(false);
            Assert.Null(run.GetValue("LorleRa"));
            StartUp.setstartup(false);
        }
    }
}
