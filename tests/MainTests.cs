/*
 * Covers the main window: start-up state, connecting and disconnecting, refusal without a port,
 * the product-info page, saving the list and restarting looping read and write after a reconnect.
 * The tag constants are shared with EpcTests.
 */
using System.Linq;
using System.Windows.Forms;
using RFID;
using RFID.Public;
using Xunit;

public class MainTests
{
    public const string Tag1 = "3000E20000000000000000000001";
    public const string Tag2 = "3000E20000000000000000000002";

    [Fact]
    public void StartShowsPowerPageAndCommunicationSettings()
    {
        Demo_main dm = Ui.Start();
        Assert.Equal(" Freq./Pow. Setting", Ui.Get<TextBox>(dm, "Menu_tx").Text);
        // The slider stands at the stored plan's start: 920.375 MHz is 80375 / 125 kHz above 840.
        Assert.Equal(643, Ui.Get<FmTabPowerFre>(dm, "childfm_powerfre").TrbBaseFre.Value);
        Assert.True(Ui.Get<FmSetCom>(dm, "childfm_setcom").Visible);
    }

    [Fact]
    public void ConnectWithChosenSettingsReadsReaderThenDisconnects()
    {
        // After connecting, the status labels show the chosen port and baud and what the reader
        // reported: model, power and frequency range.
        Demo_main dm = Ui.Connect("RLM200");
        Assert.False(Ui.Get<FmSetCom>(dm, "childfm_setcom").Visible);
        Assert.Equal("/dev/ttyUSB0", dm.sLbCom.Text);
        Assert.Equal("115200", dm.sLbBaud.Text);
        Assert.Equal("RLM200", dm.sLbVersion.Text);
        Assert.Equal("26dBm", dm.sLbPower.Text);
        Assert.Equal("920.625-924.375MHz", dm.sLbFre.Text);
        Assert.Contains("Read UID Info Success！", dm.Tb_Main_Info.Text);
        Assert.Contains("Read Register Success！", dm.Tb_Main_Info.Text);
        // timer1 runs while connected.
        Assert.True(dm.timer1.Enabled);

        // The same button disconnects and restores its "Connect" caption.
        Ui.Click(dm, "BtConnect");
        Assert.Equal("Disconnected", dm.sLbStatus.Text);
        Assert.Equal("Connect", dm.BtConnect.Text);
        Assert.False(DemoPublic.Enable_flg);
    }

    [Fact]
    public void ConnectWithoutPortIsRefused()
    {
        Demo_main dm = Ui.Start();
        FmSetCom setcom = Ui.Get<FmSetCom>(dm, "childfm_setcom");
        // The port is emptied and OK is pressed, so the connect below shows one message and stays
        // disconnected.
        Ui.Get<ComboBox>(setcom, "CbCom").Text = "";
        Ui.Get<ComboBox>(setcom, "CbBaud").SelectedItem = "9600";
        setcom.ComboxVersion.SelectedItem = "RT407";
        Ui.Click(setcom, "BtOK");

        Assert.Equal(new[] { "Please choose the COM port in CommunicationSetting" }, Ui.Dialogs(() => Ui.Click(dm, "BtConnect")));
        Assert.Equal("Disconnected", dm.sLbStatus.Text);
        Assert.Equal("Connect", dm.BtConnect.Text);
    }

    [Fact]
    public void RlmInfoShowsVersionAndUid()
    {
        Demo_main dm = Ui.Connect("RT407");
        Ui.Click(dm, "BtReadRLM");
        FmProductInfo info = Ui.Get<FmProductInfo>(dm, "childfm_productinfo");
        Assert.True(info.Visible);
        Assert.Equal("RT407", info.LbDevice.Text);
        Assert.Equal("1.7.0", info.LbVersion.Text);
        Assert.Equal("524C4D002024000100001234", info.LbUID.Text);
    }

    [Fact]
    public void SaveWritesTheListToARecordFile()
    {
        Demo_main dm = Ui.Connect();
        FmTabEPC epc = Ui.Page<FmTabEPC>(dm, "TSM3", "childfm_epc");
        Ui.Get<CheckBox>(epc, "CkInventorySingle").Checked = true;
        Ui.Click(epc, "BtInventory");
        Ui.Click(dm, "BtSaveRecord");
        // The newest Record file is chosen by write time, so files left by earlier runs do not
        // matter.
        string saved = System.IO.Directory.GetFiles(Application.StartupPath, "Record-*.txt").OrderBy(System.IO.File.GetLastWriteTime).Last();
        // Cells are joined by NUL characters; in C# "\01" is NUL followed by "1", since \0 takes
        // no further digits.
        Assert.Equal("Inventory\0" + Tag1 + "\01\00x01\00x10\014\0\0\0", System.IO.File.ReadAllText(saved).TrimEnd('\r', '\n'));
    }

    /// <summary>
    /// Disconnect leaves the Read and Write buttons on captions that start them again.
    /// </summary>
    [Fact]
    public void ReadAndWriteStartAgainAfterReconnect()
    {
        Demo_main dm = Ui.Connect();
        FmTabEPC epc = Ui.Page<FmTabEPC>(dm, "TSM3", "childfm_epc");
        // Disconnect, then connect again.
        Ui.Click(dm, "BtConnect");
        Ui.Click(dm, "BtConnect");
        epc.TbTag.Text = Tag1;
        Ui.Set(epc, "TbAddress", "0");
        Ui.Set(epc, "TbLen", "1");
        Ui.Set(epc, "TbData", "0011");
        Ui.Get<ComboBox>(epc, "CbBank").SelectedIndex = 3;

        Ui.Click(epc, "BtRead");
        // The read loops, so a second click is needed to stop it.
        Assert.Equal("Stop Reading", epc.BtRead.Text);
        Ui.WaitFor(() => Ui.Cell(dm, Tag1, 0) == "Read");
        Ui.Click(epc, "BtRead");
        Ui.WaitIdle();

        Ui.Click(epc, "BtWrite");
        // Writing loops in the same way; the caption is matched exactly as the form spells it.
        Assert.Equal("Stop Writting", epc.BtWrite.Text);
        Ui.WaitFor(() => Ui.Cell(dm, Tag1, 0) == "Write");
        Ui.Click(epc, "BtWrite");
        Ui.WaitIdle();
    }
}
