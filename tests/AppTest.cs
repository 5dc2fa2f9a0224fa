/*
 * Base class for the screen tests. Its static constructor picks the service port and sets
 * DUSTER_WEBSERVICE_URL to that address. Its constructor runs before every test, restarts the
 * service and gives the test a new HOME folder. The helpers drive the phone one step at a time,
 * then wait for idle, assert that nothing crashed and return the printed screen for the test to
 * check.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Device;
using Microsoft.AspNetCore.Builder;
using PCL.Service;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace duster.Tests
{
    // Each test runs the app from its start on the device stand-in, with a device folder of its own,
    // against the web-service stand-in started afresh from its data file on a free loopback port.
    public abstract class AppTest
    {
        static readonly int port;
        protected static WebApplication service;

        static AppTest()
        {
            ThreadPool.SetMinThreads(8, 8); // this thread waits on the pool; the app and the service must not wait for it

            // Binding port 0 lets the OS choose a free loopback port. The listener is stopped at
            // once so the service can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("DUSTER_WEBSERVICE_URL", "http://127.0.0.1:" + port + "/PCL.svc/");
        }

        protected AppTest()
        {
            // The previous test's service is stopped first because the new one binds the same
            // port. Restarting also reloads data.json, so changes made by one test do not reach
            // the next.
            service?.StopAsync().Wait();
            service = PCL_Service.Start(port);
            string home = Path.Combine(Path.GetTempPath(), "duster-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            // Offline is static, so it is reset in case an earlier test set it.
            Phone.Offline = false;
        }

        protected static string Launch()
        {
            Phone.Launch(typeof(Resource).Assembly);
            return Idle();
        }

        protected static string Idle()
        {
            // Idle here needs only 100 ms without change, against 1000 by default. If it is not
            // reached within the 20-second limit, WaitIdle returns false and the test fails.
            Assert.True(Phone.WaitIdle(100));
            // A crash the phone recorded, whether thrown on the UI thread or in a step, fails the
            // test here rather than only showing in the screen text.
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

        protected static string Item(string id, int position)
        {
            Phone.Item(id, position);
            return Idle();
        }

        protected static string LogIn(string user, string password)
        {
            Type("et_login_username", user);
            Type("et_login_userpass", password);
            return Tap("btn_user_login_proceed");
        }

        protected static string Menu(string user, string password)
        {
            Launch();
            return LogIn(user, password);
        }

        protected static string Front => Phone.Front?.GetType().Name;
    }
}
