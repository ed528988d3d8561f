using System;
using System.Windows.Forms;
using System.Threading;

namespace SingleInstanceLauncher
{
	internal static class Startup
	{
		[STAThread]
		static void Main()
		{
			bool createdNew;
			// createdNew comes back false when another process already owns this named mutex, so only
			// the first launch continues.
			Mutex mutex = new Mutex(true, StringResolver.StringLookup.SKEKLegEfD(1122), out createdNew);
			if (!createdNew)
			{
				MessageBox.Show(CaptureFileManager.Properties.Resources.strMsgInstanceAlreadyRunning, CaptureFileManager.Properties.Resources.strMsgCaptureFileManager, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				AppInit.Bootstrapper.Initialize();
				Application.Run(new CaptureFileManager.Form1());
				// Keeps the mutex reachable until Run returns; otherwise it could be collected
				// early, and a second launch would then start.
				GC.KeepAlive(mutex);
			}
		}
	}
}
