/*
 * Drives the StarFunTool form through reflection: the tests read its private controls and fields
 * and call its private click handlers. A loopback TCP listener on port 9100 collects every byte
 * the tool writes, and a one-shot UDP responder answers the network search. Each test builds a
 * fresh form and listener, then connects through a port type. It then clicks a send handler and
 * compares the exact bytes received, and the status text, with expected values.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeldeLio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeldeLio.Tests
{
    // Each test opens the tool as Program does, and plays the printer: TCP 9100 takes what the tool
    // sends, UDP 22222 answers the network search.
    public class StarFunToolTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own form and
        /// listener.
        /// </summary>
        private readonly StarFunTool form = new StarFunTool();
        /// <summary>
        /// Tests that connect through LPT also read their output from this listener.
        /// </summary>
        private readonly TcpListener printer = new TcpListener(IPAddress.Loopback, 9100);

        public StarFunToolTests()
        {
            // Relative paths resolve against the test output folder, and this runs before Show, so
            // anything the form loads when shown uses it.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // The listener is started before the form appears, so a connection check in any test
            // finds the port open.
            printer.Start();
            form.Show();
        }

        /// <summary>
        /// Some tests stop the listener early, and TcpListener allows stopping it again here.
        /// </summary>
        public void Dispose()
        {
            printer.Stop();
            form.Dispose();
        }

        private static T Get<T>(object owner, string name)
        {
            // A wrong field name makes GetField return null, so the call throws and the test
            // fails; a wrong type argument fails at the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Click(object owner, string handler)
        {
            // Calls the handler directly with the owner as sender, so the click runs even while
            // the matching button is disabled.
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        private string Message
        {
            get { return Get<RichTextBox>(form, "RTxtMsg").Text; }
        }

        // All that the printer received since the last call.
        private string Printed()
        {
            MemoryStream all = new MemoryStream();
            // Pending does not wait, so only connections already queued when this is called are
            // read.
            while (printer.Pending())
            {
                using (TcpClient client = printer.AcceptTcpClient())
                {
                    // CopyTo keeps reading until the tool closes its side of that connection.
                    client.GetStream().CopyTo(all);
                }
            }
            // ASCII keeps bytes below 128 as the same characters, so the expected strings with
            // control characters compare directly.
            return Encoding.ASCII.GetString(all.ToArray());
        }

        // Answers one search datagram with the model name.
        private static void AnswerSearch(string model)
        {
            // The socket is bound on the test thread before the search starts, so the tool's query
            // cannot reach a closed port.
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 22222));
            // With no query within five seconds, Receive throws on the background task and the
            // socket is released; nothing awaits the task.
            udp.Client.ReceiveTimeout = 5000;
            Task.Run(() =>
            {
                using (udp)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    udp.Receive(ref from);
                    byte[] reply = Encoding.ASCII.GetBytes(model);
                    udp.Send(reply, reply.Length, from);
                }
            });
        }

        // Chooses Ethernet; the search dialog that opens is searched and closed with its own buttons.
        private SearchNic ChooseEthernet()
        {
            // dialog is assigned only inside the tick, so it is non-null on return only if the
            // selection below keeps pumping messages until the tick has run.
            SearchNic dialog = null;
            // A Windows Forms timer ticks on the UI thread, so it can reach the dialog while the
            // selection change below is still inside its handler.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The timer is stopped first, so it acts once per call even if the button clicks
                // outlast the interval.
                timer.Stop();
                dialog = Get<SearchNic>(form, "S_Nic");
                // Search runs before OK, so the address handed back comes from this search's
                // results.
                Get<Button>(dialog, "BtSearchNic").PerformClick();
                Get<Button>(dialog, "BtSelOK").PerformClick();
            };
            timer.Start();
            // Index 0 comes first because SelectedIndexChanged fires only on a real change;
            // without it, choosing 5 again would open no dialog.
            Get<ComboBox>(form, "CmbPortType").SelectedIndex = 0;
            Get<ComboBox>(form, "CmbPortType").SelectedIndex = 5;
            return dialog;
        }

        private void ConnectLpt()
        {
            Get<ComboBox>(form, "CmbPortType").SelectedIndex = 2;
            Click(form, "BtChkPrt_Click");
            Assert.Equal("連接埠: LPT1\n\n 連結成功!", Message);
            // Discards what the connection check itself sent, so later Printed calls hold only the
            // command under test.
            Printed();
        }

        [Fact]
        public void StartShowsTheTsp650Panel()
        {
            Assert.Equal("Star TSP650 可列印範圍設定工具", form.Text);
            Assert.True(Get<GroupBox>(form, "groupBox6").Visible);
            foreach (string hidden in new[] { "groupBox3", "groupBox4", "groupBox5", "groupBox7" })
            {
                Assert.False(Get<GroupBox>(form, hidden).Visible);
            }
            Assert.Equal("流量控制", Get<Label>(form, "LabFlCtl").Text);
        }

        [Fact]
        public void ComTypeEnablesSerialSettingsAndConnects()
        {
            ComboBox portType = Get<ComboBox>(form, "CmbPortType");
            portType.SelectedIndex = 1;
            Assert.True(Get<ComboBox>(form, "CmbBaud").Enabled);
            Assert.True(Get<Button>(form, "BtChkPrt").Enabled);

            Click(form, "BtChkPrt_Click");
            Assert.Equal("連接埠: COM1\n\n 連結成功!", Message);
            // The check leaves the serial settings in sPortSet as one comma-separated string.
            Assert.Equal("9600,n,8,1,h", Get<string>(form, "sPortSet"));

            // Returning to index 0 disables the serial lists and both buttons, whatever was
            // connected before.
            portType.SelectedIndex = 0;
            Assert.False(Get<ComboBox>(form, "CmbBaud").Enabled);
            Assert.False(Get<Button>(form, "BtChkPrt").Enabled);
            Assert.False(Get<Button>(form, "BtPrtWidthSend").Enabled);
        }

        [Fact]
        public void NetworkSearchHandsTheFoundAddressToTheIpField()
        {
            AnswerSearch("TSP654II");
            SearchNic dialog = ChooseEthernet();
            Assert.Equal(new[] { "1. TSP654II / IP: 127.0.0.1" }, Get<ComboBox>(dialog, "CmbSelNic").Items.Cast<string>());
            Assert.Equal("127.0.0.1", dialog.StrSelIP);
            Assert.Equal("127.0.0.1", Get<TextBox>(form, "TxtPortNo").Text);
            Assert.Equal("請點擊 '印表機連結'", Message);

            // No responder this time, so the search finds nothing and the dialog's address is
            // cleared instead of keeping the earlier one.
            dialog = ChooseEthernet();
            Assert.Empty(Get<ComboBox>(dialog, "CmbSelNic").Items);
            Assert.Equal("", dialog.StrSelIP);
            Assert.StartsWith("搜尋網路中的印表機失敗", Message);

            // Closed without a search, the dialog hands back the address it was seeded with.
            dialog = new SearchNic { StrSelIP = "127.0.0.2" };
            // The dialog is shown because PerformClick does nothing on a button that cannot be
            // selected, which includes a hidden one.
            dialog.Show();
            Get<Button>(dialog, "BtSelOK").PerformClick();
            Assert.Equal("127.0.0.2", dialog.StrSelIP);
        }

        [Fact]
        public void EthernetConnectsOnlyToAListeningPrinter()
        {
            AnswerSearch("TSP654II");
            ChooseEthernet();
            Click(form, "BtChkPrt_Click");
            Assert.Equal("連接埠: TCP:127.0.0.1\n\n 連結成功!", Message);
            Assert.True(Get<Button>(form, "BtPrtWidthSend").Enabled);
            Assert.False(Get<Button>(form, "BtChkPrt").Enabled);

            // With the listener stopped, the same address refuses the connection, which disables
            // sending and re-enables the check button.
            printer.Stop();
            Click(form, "BtChkPrt_Click");
            Assert.Equal("連接埠: TCP:127.0.0.1\n\n 連結失敗!", Message);
            Assert.False(Get<Button>(form, "BtPrtWidthSend").Enabled);
            Assert.True(Get<Button>(form, "BtChkPrt").Enabled);

            // A second search with no responder clears the address, so the check runs against an
            // empty host and fails.
            ChooseEthernet();
            Click(form, "BtChkPrt_Click");
            Assert.Equal("連接埠: TCP:\n\n 連結失敗!", Message);
        }

        [Fact]
        public void Tsp650WidthSendsItsSwitches()
        {
            ConnectLpt();
            Click(form, "BtPrtWidthSend_Click");
            // The default choices give four commands, each ending in a newline and NUL; the last
            // one is the trailer seen in every switch-setting test.
            Assert.Equal("\x1b\x1d#+40010\n\0\x1b\x1d#-40007\n\0\x1b\x1d#+40003\n\0\x1b\x1d#T00000\n\0", Printed());
            Assert.Equal("  設定成功 \n\n", Message);

            // The other width flips the sign of the first command, and clearing the maximum-width
            // box drops the third command.
            Get<RadioButton>(form, "RadBWidth72").Checked = true;
            Get<CheckBox>(form, "ChkBMaxWidth").Checked = false;
            Click(form, "BtPrtWidthSend_Click");
            Assert.Equal("\x1b\x1d#-40010\n\0\x1b\x1d#-40007\n\0\x1b\x1d#T00000\n\0", Printed());
        }

        [Fact]
        public void SendingFailsWhenThePrinterIsGone()
        {
            ConnectLpt();
            printer.Stop();
            Click(form, "BtPrtWidthSend_Click");
            Assert.Equal("  設定失敗 \n\n  連接埠連結失敗 \n", Message);
        }

        [Fact]
        public void Tsp700TopPositionSendsMinusOrPlusSteps()
        {
            ConnectLpt();
            ComboBox top = Get<ComboBox>(form, "CmbTopSel");
            // With no top position chosen, the handler sends nothing.
            Click(form, "BtPrtTopAdjSend_Click");
            Assert.Equal("", Printed());

            // Indexes 0 and 21 share the first and last commands and differ only in the middle
            // value.
            top.SelectedIndex = 0;
            Click(form, "BtPrtTopAdjSend_Click");
            Assert.Equal("\x1b\x1d#-9FFF0\n\0\x1b\x1d#+98140\n\0\x1b\x1d#T00000\n\0", Printed());

            top.SelectedIndex = 21;
            Click(form, "BtPrtTopAdjSend_Click");
            Assert.Equal("\x1b\x1d#-9FFF0\n\0\x1b\x1d#+90010\n\0\x1b\x1d#T00000\n\0", Printed());
        }

        [Fact]
        public void Tsp700LeftMarginMacroCommands()
        {
            ConnectLpt();
            Get<ComboBox>(form, "CmbLeftSel").SelectedIndex = 3;
            Click(form, "BtSendCmd_Click");
            Assert.Equal("\x02", Printed());
            // The same margin choice goes out differently once RadBEsp is checked: one bare byte
            // before, two bytes ending in NUL after.
            Get<RadioButton>(form, "RadBEsp").Checked = true;
            Click(form, "BtSendCmd_Click");
            Assert.Equal("\x18\0", Printed());

            Click(form, "BtTest_Click");
            Assert.Equal(string.Concat(Enumerable.Repeat("Left Margin Poistion Test\n", 10)), Printed());

            // Deleting the macro sends a fixed sequence; since Printed returns only what arrived
            // after its previous call, this read holds nothing from the test print.
            Click(form, "BtDelMac_Click");
            Assert.Equal("\x1b\x1d+\x01\0\0\0", Printed());
        }

        [Fact]
        public void Tsp700TopSearchAndBsc10PrintStartSendTheirSwitches()
        {
            ConnectLpt();
            // Both handlers send one switch command plus the shared trailer, with no selection
            // needed after connecting.
            Click(form, "BtTopPowSend_Click");
            Assert.Equal("\x1b\x1d#+13000\n\0\x1b\x1d#T00000\n\0", Printed());

            Click(form, "BtPrtStarSend_Click");
            Assert.Equal("\x1b\x1d#+20400\n\0\x1b\x1d#T00000\n\0", Printed());
        }
    }
}
