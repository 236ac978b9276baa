using System;
using System.Collections.Concurrent;
using System.ComponentModel;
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
            // StartStopReport sends the report mask to address 0.
            using (SolretecDevice device = new SolretecDevice(pair.Item2, 0, 16))
            using (SOLRETEC_Master master = new SOLRETEC_Master(pair.Item1, null))
            {
                master.OperationDelay = 0;
                BlockingCollection<string> shown = new BlockingCollection<string>();
                EventHandler panel = (sender, e) =>
                {
                    GlobalViewHelpClass.Report_EventArgs report = e as GlobalViewHelpClass.Report_EventArgs;
                    if (report != null)
                        shown.Add(report.ReportText);
                };
                GlobalViewHelpClass.UpdateReportEvent += panel;
                BackgroundWorker reportWorker = GlobalViewHelpClass.GetInstance().m_ReportWorker;
                try
                {
                    // As StartStopReport_Executed with "Start report" checked.
                    reportWorker.RunWorkerAsync();
                    ManualResetEventSlim done = new ManualResetEventSlim();
                    byte[] eventBytes = BitConverter.GetBytes((uint)GlobalViewHelpClass.CKeyStates.START);
                    new SOLRETECTaskManager().AddTask(new ServiceCommandInvoker(Byte.MinValue, (sender, e) => done.Set(), String.Empty, ServiceCommand.GLOBALVIEW_REPORT, eventBytes, true));
                    Assert.True(done.Wait(20000), "the report mask was not sent");

                    Assert.True(device.Report("Melder 3: Störung"));

                    string text;
                    Assert.True(shown.TryTake(out text, 5000), "no report line came");
                    Assert.Equal("Melder 3: Störung", text);
                }
                finally
                {
                    reportWorker.CancelAsync();
                    GlobalViewHelpClass.UpdateReportEvent -= panel;
                }
            }
        }
    }
}
