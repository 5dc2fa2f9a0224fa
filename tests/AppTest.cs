using System;
using System.IO;
using Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace duster.Tests
{
    // Each test runs the app from its start on the device stand-in, with a device folder of its own.
    public abstract class AppTest
    {
        protected AppTest()
        {
            string home = Path.Combine(Path.GetTempPath(), "duster-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            Phone.Offline = false;
        }

        protected static string Launch()
        {
            Phone.Launch(typeof(Resource).Assembly);
            return Idle();
        }

        protected static string Idle()
        {
            Assert.True(Phone.WaitIdle(300));
            Assert.Null(Phone.Crash);
            return Phone.Screen();
        }

        protected static string Tap(string id)
        {
            Phone.Tap(id);
            return Idle();
        }

        protected static string Type(string id, string text)
        {
            Phone.Type(id, text);
            return Idle();
        }

        protected static string Back()
        {
            Phone.Back();
            return Idle();
        }

        protected static string Front => Phone.Front?.GetType().Name;
    }
}
