/*
 * Drives the EPC page of a connected main window through the Ui helpers and checks the main list
 * view. Columns, as read here, are: 0 operation, 1 tag, 2 count, 3 bank, 4 address, 5 byte length,
 * 6 data and 7 error byte. A new test instance reconnects in its constructor. Run fills the access
 * fields before clicking, because the click reads them. A caption starting with "Stop" means the
 * operation loops, and the test must end it with a second click.
 */
using System.Windows.Forms;
using RFID;
using Xunit;

public class EpcTests
{
    /// <summary>
    /// Taken from MainTests so both classes name the same simulated tags.
    /// </summary>
    const string Tag1 = MainTests.Tag1;
    const string Tag2 = MainTests.Tag2;
    const string Tag3 = "3000E20000000000000000000003";
    // A shorter UII than the others: a 4-word EPC.
    const string Tag4 = "20000123456789ABCDEF";

    Demo_main dm;
    FmTabEPC epc;

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with its own connection and
    /// the EPC page under tab TSM3.
    /// </summary>
    public EpcTests()
    {
        dm = Ui.Connect();
        epc = Ui.Page<FmTabEPC>(dm, "TSM3", "childfm_epc");
    }

    /// <summary>
    /// The tag-count label text, compared with the row count as a string.
    /// </summary>
    string TagNum()
    {
        return Ui.Get<Label>(dm, "TbTagNum").Text;
    }

    /// <summary>
    /// Sets the access fields and memory area, clicks the button once and, unless the operation
    /// loops, waits for it to end.
    /// </summary>
    void Run(string button, string tag, int bank, string address, string len, string data = "")
    {
        epc.TbTag.Text = tag;
        Ui.Get<ComboBox>(epc, "CbBank").SelectedIndex = bank;
        Ui.Set(epc, "TbAddress", address);
        Ui.Set(epc, "TbLen", len);
        // Data defaults to empty, which is enough for reads, erases, locks and kills.
        Ui.Set(epc, "TbData", data);
        Ui.Click(epc, button);
        // A looping operation never goes idle, so waiting here would not return; the caller stops
        // it instead.
        if (!epc.BtRead.Text.StartsWith("Stop") && !epc.BtWrite.Text.StartsWith("Stop"))
        {
            Ui.WaitIdle();
        }
    }

    [Fact]
    public void ContinuousInventoryKeepsOneRowPerTagUntilCleared()
    {
        Ui.Click(epc, "BtInventory");
        // The first click starts a continuous inventory, and it runs until both tags reach ten
        // reads.
        Ui.WaitFor(() => (Ui.Times(dm, Tag1) >= 10) && (Ui.Times(dm, Tag2) >= 10));
        Ui.Click(epc, "BtInventory");
        Ui.WaitIdle();
        // One row per tag: the label equals the number of rows.
        Assert.Equal(dm.LvControl.Items.Count.ToString(), TagNum());
        Assert.Equal("Inventory", Ui.Cell(dm, Tag1, 0));

        // A new start clears the list but not the tags seen; their counts start again.
        Ui.Click(epc, "BtInventory");
        Ui.WaitFor(() => (Ui.Times(dm, Tag1) > 0) && (Ui.Times(dm, Tag2) > 0));
        Ui.Click(epc, "BtInventory");
        Ui.WaitIdle();
        // A range is used, not an exact number, because the count depends on how long the loop ran
        // before the stop click.
        Assert.InRange(Ui.Times(dm, Tag1), 1, 6);
        Assert.Equal(dm.LvControl.Items.Count.ToString(), TagNum());

        Ui.Click(dm, "BtClearRecord");
        Assert.Empty(dm.LvControl.Items);
        Assert.Equal("0", TagNum());
    }

    [Fact]
    public void SingleInventoryAddsToTheSameRow()
    {
        // In single mode each click does one inventory and returns, so the caption stays "Tag
        // Inventory".
        Ui.Get<CheckBox>(epc, "CkInventorySingle").Checked = true;
        Ui.Click(epc, "BtInventory");
        Ui.Click(epc, "BtInventory");
        Assert.Equal("Tag Inventory", epc.BtInventory.Text);
        // Two clicks make count 2 on one row, and 14 bytes is the 28 hex digits of Tag1.
        Assert.Equal("2", Ui.Cell(dm, Tag1, 2));
        Assert.Equal("14", Ui.Cell(dm, Tag1, 5));
        Assert.Equal("1", TagNum());
    }

    [Fact]
    public void AntiCollisionInventoryShowsTagsThroughTimer()
    {
        // In anti-collision mode results arrive through dm.timer2, which runs only while the
        // inventory is active.
        Ui.Get<CheckBox>(epc, "CkInventoryQ").Checked = true;
        Ui.Click(epc, "BtInventory");
        Assert.True(dm.timer2.Enabled);
        Ui.WaitFor(() => (Ui.Times(dm, Tag1) >= 2) && (Ui.Times(dm, Tag2) >= 2));
        Ui.Click(epc, "BtInventory");
        Ui.WaitIdle();
        Assert.False(dm.timer2.Enabled);
        Assert.Equal(dm.LvControl.Items.Count.ToString(), TagNum());
    }

    [Fact]
    public void ReadByTagOnce()
    {
        // With looping off, Run waits idle after a single read.
        epc.CkLoopRead.Checked = false;
        Run("BtRead", Tag1, 2, "0", "4");
        // Four words give length 8 bytes and 16 hex digits of data, and the error cell is empty.
        Assert.Equal(new[] { "Read", Tag1, "1", "0x02", "0x00", "8", "E2003412013AFF01", "" }, Row(Tag1));
    }

    [Fact]
    public void ReadWithoutTagLoopsUntilStopped()
    {
        // Reading without a tag loops even though the read was not set to loop.
        Ui.Get<CheckBox>(epc, "CkNoUii").Checked = true;
        Run("BtRead", "", 2, "2", "2");
        Assert.Equal("Stop Reading", epc.BtRead.Text);
        Ui.WaitFor(() => Ui.Times(dm, Tag1) >= 3);
        Ui.Click(epc, "BtRead");
        Ui.WaitIdle();
        Assert.Equal("Read", epc.BtRead.Text);
        // Address 2, length 2 gives words 2..3, the last 8 digits of the 4-word read
        // E2003412013AFF01.
        Assert.Equal("013AFF01", Ui.Cell(dm, Tag1, 6));
    }

    [Fact]
    public void AntiCollisionReadShowsBothAreasOfEachTag()
    {
        epc.CkLoopRead.Checked = false;
        // Checking CKReadQ opens fmReadQ; the callback sets TID address 2 length 2 and presses OK,
        // storing them in DemoPublic.
        Ui.Modal<fmReadQ>(() => Ui.Get<CheckBox>(epc, "CKReadQ").Checked = true, q =>
        {
            q.CkOption.Checked = true;
            q.CbBank2.SelectedIndex = 2;
            q.TbAddress2.Text = "2";
            q.TbLen2.Text = "2";
            q.BtOK.PerformClick();
        });
        Run("BtRead", "", 2, "0", "2");
        Ui.WaitFor(() => (Ui.Times(dm, Tag1) > 0) && (Ui.Times(dm, Tag2) > 0));
        Ui.Click(epc, "BtRead");
        Ui.WaitIdle();
        Assert.Equal("Read", epc.BtRead.Text);
        // The data cell holds both areas separated by a space: words 0..1, then words 2..3.
        Assert.Equal("E2003412 013AFF01", Ui.Cell(dm, Tag1, 6));
        Assert.Equal("E2003412 013AFF02", Ui.Cell(dm, Tag2, 6));
    }

    [Fact]
    public void WrittenWordsAreReadBack()
    {
        epc.CkLoopRead.Checked = false;
        epc.CkLoopWrite.Checked = false;
        Run("BtWrite", Tag1, 3, "1", "1", "ABCD");
        // The single-word write at word 1 is followed by a two-word write at words 2..3.
        Ui.Get<CheckBox>(epc, "CKMultiWrite").Checked = true;
        Run("BtWrite", Tag1, 3, "2", "2", "12345678");
        Assert.Equal("Write", Ui.Cell(dm, Tag1, 0));
        // Reading words 1..3 joins both writes, and count 3 shows all three operations landed on
        // one row.
        Run("BtRead", Tag1, 3, "1", "3");
        Assert.Equal("ABCD12345678", Ui.Cell(dm, Tag1, 6));
        Assert.Equal("3", Ui.Cell(dm, Tag1, 2));
    }

    [Fact]
    public void EraseZeroesTheWords()
    {
        epc.CkLoopRead.Checked = false;
        Run("BtErase", Tag2, 3, "0", "2");
        // Erasing 2 words gives length 4 bytes and no data.
        Assert.Equal(new[] { "Erase", Tag2, "1", "0x03", "0x00", "4", "", "" }, Row(Tag2));
        Run("BtRead", Tag2, 3, "0", "2");
        Assert.Equal("00000000", Ui.Cell(dm, Tag2, 6));
    }

    [Fact]
    public void LockedAreaRefusesWriteWithoutPasswordAndKillRemovesTag()
    {
        epc.CkLoopRead.Checked = false;
        epc.CkLoopWrite.Checked = false;
        // BtLockMem opens FmLockGen; the choices made here turn into the lock data shown in
        // TbLockData.
        Ui.Modal<FmLockGen>(() => Ui.Click(epc, "BtLockMem"), fm =>
        {
            Ui.Get<CheckBox>(fm, "CKuser1").Checked = true;
            Ui.Get<ComboBox>(fm, "CBuser1").SelectedIndex = 1;
            Ui.Click(fm, "button1");
        });
        Assert.Equal("000802", Ui.Get<TextBox>(epc, "TbLockData").Text);
        Ui.Set(epc, "TbAccessPwd", "87654321");
        // Lock and Kill take the tag typed in the box, even after a tag with a longer UII.
        Run("BtRead", Tag1, 2, "0", "1");
        Run("BtLock", Tag4, 3, "0", "1");
        Assert.Equal("Lock", Ui.Cell(dm, Tag4, 0));

        Run("BtWrite", Tag4, 3, "0", "1", "BEEF");
        // Without CkAccess the write to the locked User bank fails with error byte 04.
        Assert.Equal("04", Ui.Cell(dm, Tag4, 7));
        Ui.Get<CheckBox>(epc, "CkAccess").Checked = true;
        // With the access password in use, the same write succeeds and clears the error cell.
        Run("BtWrite", Tag4, 3, "0", "1", "BEEF");
        Assert.Equal(new[] { "Write", "BEEF", "" }, new[] { Ui.Cell(dm, Tag4, 0), Ui.Cell(dm, Tag4, 6), Ui.Cell(dm, Tag4, 7) });

        Ui.Set(epc, "TbKillPwd", "12345678");
        Run("BtRead", Tag1, 2, "0", "1");
        Run("BtKill", Tag4, 3, "0", "1");
        // After the kill, an inventory finds Tag1 and Tag2 but gives Tag4 no row.
        Assert.Equal("Destroy", Ui.Cell(dm, Tag4, 0));
        Ui.Click(dm, "BtClearRecord");
        Ui.Click(epc, "BtInventory");
        Ui.WaitFor(() => (Ui.Times(dm, Tag1) >= 2) && (Ui.Times(dm, Tag2) >= 2));
        Ui.Click(epc, "BtInventory");
        Ui.WaitIdle();
        Assert.Null(Ui.Row(dm, Tag4));
    }

    [Fact]
    public void WithoutSingleTagCommandsEraseLockAndKillNeedATag()
    {
        // Replaces the constructor's connection with one to an RLM100.
        dm = Ui.Connect("RLM100");
        epc = Ui.Page<FmTabEPC>(dm, "TSM3", "childfm_epc");
        Ui.Get<CheckBox>(epc, "CkNoUii").Checked = true;
        Ui.Set(epc, "TbLockData", "000802");
        Ui.Set(epc, "TbAccessPwd", "87654321");
        Ui.Set(epc, "TbKillPwd", "12345678");
        foreach (string button in new[] { "BtErase", "BtLock", "BtKill" })
        {
            // Each of the three commands shows exactly this one message, and none adds a row.
            Assert.Equal(new[] { " must indicate TID ，and  can not select non-indicated Tag option" }, Ui.Dialogs(() => Run(button, "", 3, "0", "1")));
        }
        Assert.Empty(dm.LvControl.Items);
    }

    [Fact]
    public void WrittenEpcIsInventoried()
    {
        // NewTag is the leading 3000 word followed by the six words written below; Tag3 no longer
        // answers afterwards.
        const string NewTag = "3000E20000000000000000000033";
        epc.TbTag.Text = Tag3;
        Ui.Set(epc, "TbEPCLen", "6");
        Ui.Set(epc, "TbEPCData", "E20000000000000000000033");
        Ui.Click(epc, "BtWriteEPC");
        Assert.Equal("E20000000000000000000033", Ui.Cell(dm, Tag3, 6));
        Ui.Click(epc, "BtInventory");
        Ui.WaitFor(() => Ui.Times(dm, NewTag) >= 2);
        Ui.Click(epc, "BtInventory");
        Ui.WaitIdle();
        Assert.Null(Ui.Row(dm, Tag3));
    }

    /// <summary>
    /// A tag error gets a row with its error byte and no data; no tag answering gets none.
    /// </summary>
    [Fact]
    public void TagErrorsShowTheirErrorByteAndMissingTagsNoRow()
    {
        epc.CkLoopRead.Checked = false;
        Run("BtRead", Tag2, 2, "3", "2");
        // A failing read still gets a row, with empty data and error byte 03.
        Assert.Equal(new[] { "Read", "", "03" }, new[] { Ui.Cell(dm, Tag2, 0), Ui.Cell(dm, Tag2, 6), Ui.Cell(dm, Tag2, 7) });
        Run("BtErase", Tag2, 2, "200", "2");
        // Address 200 is shown as lowercase hex, 0x00c8.
        Assert.Equal(new[] { "Erase", "0x00c8", "03" }, new[] { Ui.Cell(dm, Tag2, 0), Ui.Cell(dm, Tag2, 4), Ui.Cell(dm, Tag2, 7) });
        // A tag that is not present gives no row, so only Tag2's row remains.
        Run("BtRead", "3000AAAA0000000000000000AAAA", 2, "0", "1");
        Run("BtErase", "3000AAAA0000000000000000AAAA", 2, "0", "1");
        Assert.Equal(1, dm.LvControl.Items.Count);
        Assert.Equal("1", TagNum());
    }

    /// <summary>
    /// Copies the first eight cell texts; the row must exist, since Ui.Row returns null for a
    /// missing tag.
    /// </summary>
    string[] Row(string tag)
    {
        ListViewItem row = Ui.Row(dm, tag);
        string[] text = new string[8];
        for (int i = 0; i < 8; i++)
        {
            text[i] = row.SubItems[i].Text;
        }
        return text;
    }
}
