/*
 * Runs the program's start-up Main by reflection and checks the single window it opens, first as a
 * lone instance and then while the named mutex is already held.
 */
using System.Configuration;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CaptureFileManager.Properties;
using Xunit;
using static CaptureFileManager.Tests.Ui;

namespace CaptureFileManager.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Main is non-public, so it is found by type name with non-public static binding and
        /// invoked with no arguments.
        /// </summary>
        static void Main() =>
            typeof(Form1).Assembly.GetType("SingleInstanceLauncher.Startup")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        [Fact]
        public void FirstStartOpensTheWindowWithTheVersionInItsTitle()
        {
            using (new Setup("a.cap"))
            {
                string version = ConfigurationManager.AppSettings[Resources.strMsgFileManagerUtilityVersion];
                Assert.NotNull(version);
                // The opened window's title is the product text plus the version from app
                // settings; Answer closes it so Main can return.
                Assert.Equal(new[] { Resources.strMsgCaptureFileManager + Resources.strEmptyString + version }, Answer(DialogResult.OK, Main));
            }
        }

        [Fact]
        public void SecondStartOnlySaysThatOneIsRunning()
        {
            using (new Setup("a.cap"))
            using (new Mutex(true, StringResolver.StringLookup.SKEKLegEfD(1122)))
            {
                Assert.Equal(new[] { Resources.strMsgInstanceAlreadyRunning }, Answer(DialogResult.OK, Main));
            }
        }
    }
}
