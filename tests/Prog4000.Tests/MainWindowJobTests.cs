using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Threading;
using SOLRETEC;
using Stubs.SolretecDevice;
using System4000;
using System4000.ServiceCommands;
using Xunit;

namespace Prog4000.Tests
{
    /// <summary>
    /// The main window's jobs that run through plain classes.
    /// </summary>
    [Collection("SOLRETEC master")]
    public class MainWindowJobTests
    {
        [Fact]
        public void Report_ALineOfTheDeviceReachesThePanelAsReportText()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Tuple<Stream, Stream> pair = StreamPair.Create();
            using (SolretecDevice device = new SolretecDevice(pair.Item2, 0, 16))
            using (SOLRETEC_Master master = new SOLRETEC_Master(pair.Item1, null))
            {
                master.OperationDelay = 0;
                BlockingCollection<string> shown = new BlockingCollection<string>();
                EventHandler panel = (sender, e) => shown.Add(((GlobalViewHelpClass.Report_EventArgs)e).ReportText);
                GlobalViewHelpClass.UpdateReportEvent += panel;
                GlobalViewHelpClass helper = GlobalViewHelpClass.GetInstance();
                try
                {
                    // The report runs while the helper's worker does; the connected device gets
                    // the report mask with its start bit.
                    helper.m_ReportWorker.RunWorkerAsync();
                    ManualResetEventSlim sent = new ManualResetEventSlim();
                    new SOLRETECTaskManager().AddTask(new ServiceCommandInvoker(0, (sender, e) => sent.Set(), "report", ServiceCommand.GLOBALVIEW_REPORT, BitConverter.GetBytes((uint)GlobalViewHelpClass.CKeyStates.START), true));
                    Assert.True(sent.Wait(20000), "the report mask was not sent");
                    device.Report("Melder 3: Störung");

                    string text;
                    Assert.True(shown.TryTake(out text, 5000), "no report line came");
                    Assert.Equal("Melder 3: Störung", text);
                }
                finally
                {
                    helper.m_ReportWorker.CancelAsync();
                    GlobalViewHelpClass.UpdateReportEvent -= panel;
                }
            }
        }
    }
}
