/*
 * Covers the app's start, push registration, persistence across a restart and an unreachable
 * service. This class and ScreenTests share the Phone collection, so their tests run one at a time
 * and never overlap on process-wide state such as the basket or the token and hub registrations.
 * Most tests drive a Phone inside the test process; RunPhone instead starts the Phone assembly as
 * a separate dotnet process, writes commands to its standard input and returns its printed output,
 * so a restart or another service address can be tried. Every phone gets its own preferences file
 * from NewPrefs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Firebase.Iid;
using WindowsAzure.Messaging;
using Xunit;

namespace DorraVex.Tests
{
    /// <summary>
    /// With DisableParallelization, xUnit runs this collection apart from every other collection,
    /// not only keeping its own tests from overlapping.
    /// </summary>
    [CollectionDefinition("Phone", DisableParallelization = true)]
    public class PhoneCollection
    {
    }

    /// <summary>
    /// The start and the Android part, through MainActivity and the real pages on the phone stand-in.
    /// </summary>
    [Collection("Phone")]
    public class StartTests
    {
        static string NewPrefs()
        {
            // A fresh GUID names each file, so no run sees another run's saved login.
            return Path.Combine(Path.GetTempPath(), "dorravex-test-" + Guid.NewGuid().ToString("N") + ".json");
        }

        [Fact]
        public void Start_OpensLoginWithVersion_ScreenAndExceptionReachAnalytics()
        {
            using (var phone = new Phone.Phone(null, NewPrefs()))
            {
                // Start returns the first screen's output, which includes the analytics screen
                // view named by the page's full type name and a Firebase screen event.
                string start = phone.Start();
                Assert.StartsWith("page: LoginPage", start);
                Assert.Contains("analytics: t=screenview", start);
                Assert.Contains("cd=DorraVex.LoginPage", start);
                Assert.Contains("firebase: screen LoginPage (LoginClass)", start);
                Assert.Contains("Label VersionLabel \"Ver.: 1.21\"", phone.Run("show"));

                // Card 999 makes Forgot PIN fail; dismissing the resulting alert is what is
                // expected to log the exception hit for the login page.
                phone.Run("type MasCardCodeEntry 999");
                Assert.Contains("alert: ", phone.Run("tap ForgotPinButton"));
                Assert.Contains("analytics: t=exception exd=DorraVex.LoginPage _ exception pin exf=1", phone.Run("answer ok"));
            }
        }

        [Fact]
        public void Login_RegistersThePushTokenUnderTheCard_APushShowsANotification()
        {
            using (var phone = new Phone.Phone(null, NewPrefs()))
            {
                phone.Start();
                phone.Run("type MasCardCodeEntry 1000001");
                phone.Run("tap LoginButton");
                phone.Run("type PinEntry 1234");
                Assert.Contains("page: MainPage", phone.Run("tap LoginButton"));

                // After login, the device's Firebase token is registered with the notification hub
                // with the card number as its only tag, and is kept as the model's PushNotID.
                string token = FirebaseInstanceId.Instance.Token;
                Assert.Equal(new[] { "1000001" }, NotificationHub.Registrations[token].Tags);
                Assert.Equal(token, LoginModel.Model.PushNotID);
                // The push command delivers a message to the app, which shows it as a notification
                // with a fixed title before the text.
                Assert.Equal("notification: Scan & Shop: Η παραγγελία σας στάλθηκε", phone.Run("push Η παραγγελία σας στάλθηκε").Trim());
            }
        }

        [Fact]
        public void RegisteredCardSavedLoginAndBasket_ComeBackAfterARestart()
        {
            // The first process logs in with SaveLoginSwitch on and puts two milks in the basket,
            // then quits; the second process shares only the preferences path with it.
            string prefs = NewPrefs();
            RunPhone(prefs, null, "type MasCardCodeEntry 1000001", "tap LoginButton", "type PinEntry 1234", "toggle SaveLoginSwitch",
                "tap LoginButton", "tap ScanButton", "scan 5201234567894 EAN13", "tap PlusButton 0", "tap PlusButton 0");

            // The second process shows the saved card and PIN, logs in with a single tap, and
            // finds the basket again.
            string again = RunPhone(prefs, null, "show", "tap LoginButton", "tap BasketButton", "show");
            Assert.Contains("Entry MasCardCodeEntry \"1000001\"", again);
            Assert.Contains("Entry PinEntry \"1234\" enabled visible", again);
            Assert.Contains("[0] Γάλα φρέσκο 1L | 2", again);
        }

        [Fact]
        public void Login_WithTheServiceUnreachable_ShowsAnAlert_NotACrash()
        {
            // A local address with no service behind it, passed in DORRAVEX_SERVICE, makes the
            // login call fail, and the failure is expected to appear as an alert rather than a
            // crash.
            string screen = RunPhone(NewPrefs(), "http://127.0.0.1:9/", "type MasCardCodeEntry 1000001", "tap LoginButton");
            Assert.Contains("alert: ", screen);
            Assert.DoesNotContain("crash", screen);
        }

        /// <summary>
        /// One run of the phone as its own process: a start, the commands, quit; service: the web
        /// services' address (null: the stand-in).
        /// </summary>
        static string RunPhone(string prefs, string service, params string[] commands)
        {
            // UTF-8 input without a byte-order mark keeps a BOM from prefixing the first command,
            // and UTF-8 output decoding keeps the Greek text intact.
            var start = new ProcessStartInfo("dotnet", "\"" + typeof(Phone.Phone).Assembly.Location + "\" --prefs \"" + prefs + "\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardInputEncoding = new UTF8Encoding(false),
                StandardOutputEncoding = Encoding.UTF8
            };
            // The variable is set only when an address is given, so a null service leaves the
            // child's inherited environment unchanged.
            if (service != null)
            {
                start.Environment["DORRAVEX_SERVICE"] = service;
            }
            using (Process process = Process.Start(start))
            {
                // Standard error is read in the background and discarded, so a full error pipe
                // cannot block the child while standard output is read to the end.
                process.ErrorDataReceived += (sender, e) => { };
                process.BeginErrorReadLine();
                // All commands go in at once, followed by quit; closing the input ends it, so
                // ReadToEnd returns once the child exits.
                process.StandardInput.Write(string.Join("\n", commands) + "\nquit\n");
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
