/*
 * Exercises the register page across reader connects: single register reads and writes, saving and
 * restoring defaults, dumping all registers to a text file and loading it back, buzzer, timer and
 * sleep commands, and firmware upload. Every test first calls Connect, which opens a fresh main
 * window and sets the shared dm and reg fields. The Read and Write helpers fill the address and
 * data boxes and press the matching buttons.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RFID;
using Xunit;

public class RegisterTests
{
    Demo_main dm;
    FmTabRegister reg;

    void Connect(string model = "RLM200")
    {
        dm = Ui.Connect(model);
        reg = Ui.Page<FmTabRegister>(dm, "TSM5", "childfm_register");
    }

    string Read(string address)
    {
        Ui.Set(reg, "TbAdd", address);
        // Clearing the data box first keeps a failed read from returning the earlier value.
        Ui.Set(reg, "TbData", "");
        Ui.Click(reg, "BtRead2");
        return Ui.Get<TextBox>(reg, "TbData").Text;
    }

    void Write(string address, string data)
    {
        Ui.Set(reg, "TbAdd", address);
        Ui.Set(reg, "TbData", data);
        Ui.Click(reg, "BtSet2");
    }

    [Fact]
    public void WrittenRegisterIsSavedAndRestoreDefaultClearsIt()
    {
        Connect();
        Write("1A5", "5A");
        Assert.Equal("5A", Read("1A5"));
        Ui.Click(reg, "BtSave");
        Write("1A5", "11");
        // Restore Default is found by its text among the buttons next to BtRead2.
        Ui.Get<Button>(reg, "BtRead2").Parent.Controls.OfType<Button>().Single(b => b.Text == "Restore Default").PerformClick();
        Assert.Equal("00", Read("1A5"));
        // The saved set comes back at the next connect.
        Connect();
        Assert.Equal("5A", Read("1A5"));
    }

    /// <summary>
    /// The dump's registers 0x100 to 0x1FF go back to them, after Set has disconnected.
    /// </summary>
    [Fact]
    public void RegisterFileIsWrittenAndSetBack()
    {
        Connect();
        Write("0A5", "77");
        Write("1A5", "66");
        Write("1FF", "A5");
        Ui.Click(reg, "BtRead1");
        string dump = Directory.GetFiles(Application.StartupPath, "Register-*.txt").OrderBy(File.GetLastWriteTime).Last();
        string[] lines = File.ReadAllLines(dump);
        Assert.Equal(32, lines.Length);
        Assert.Equal("77", lines[10].Split('\0')[5]);
        Assert.Equal("A5", lines[31].Split('\0')[15]);

        Write("1A5", "11");
        Ui.Set(reg, "TbTxt", dump);
        Ui.Click(reg, "BtSet1");
        Assert.EndsWith("Set register success！\r\n", dm.Tb_Main_Info.Text);
        Assert.Equal("66", Read("1A5"));
    }

    [Fact]
    public void BuzzerTimerAndSleep()
    {
        Connect();
        Ui.Get<ComboBox>(reg, "CbBeep").SelectedIndex = 0;
        Ui.Click(reg, "BtBeep");
        Assert.Equal("01", Read("010"));
        Ui.Set(reg, "TbTimer", "600");
        Ui.Click(reg, "BtTimer");
        Assert.Equal("02", Read("011"));
        // 600 is 0x0258, split into the high byte 02 at 0x011 and the low byte 58 at 0x012.
        Assert.Equal("58", Read("012"));
        Ui.Set(reg, "TbTimer", "599");
        Assert.Equal(new[] { "Timer overwritten ,Timer must be of 600～65535" }, Ui.Dialogs(() => Ui.Click(reg, "BtTimer")));
        Assert.Equal(new[] { "Enter Sleep Mode success" }, Ui.Dialogs(() => Ui.Click(reg, "BtSleep")));
    }

    [Theory]
    [InlineData("RLM200", 3000)]
    [InlineData("RLM100", 300)]
    public void FirmwareUpgradeSendsTheWholeFile(string model, int size)
    {
        Connect(model);
        string bin = Path.GetTempFileName();
        File.WriteAllBytes(bin, new byte[size]);
        Ui.Set(reg, "TbBin", bin);
        Assert.Equal(new[] { "Upgrade" }, Ui.Dialogs(() => Ui.Click(reg, "BtUpdate")));
        ProgressBar pb = Ui.Get<ProgressBar>(reg, "PB");
        // The progress bar must end full for both models and file sizes.
        Assert.Equal(size + 0x200, pb.Value);
        Assert.Equal(pb.Maximum, pb.Value);
    }
}
