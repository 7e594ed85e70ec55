/*
 * Checks that a select rule added and chosen on the select page limits an EPC inventory to the one
 * tag it matches. It then removes the rule and checks that reading the rule list empties it.
 */
using System.Linq;
using System.Windows.Forms;
using RFID;
using Xunit;

public class SelectTests
{
    [Fact]
    public void ChosenSelectLimitsInventoryToMatchingTags()
    {
        Demo_main dm = Ui.Connect();
        // The EPC page is visited before, so the inventory below runs on a page visited again.
        Ui.Page<FmTabEPC>(dm, "TSM3", "childfm_epc");
        FmSelect sl = Ui.Page<FmSelect>(dm, "TSM4", "childfm_select");
        // Slot 2: TID bits 48 to 63 equal to FF01, which only the first tag has.
        Ui.Get<ComboBox>(sl, "CbIndex1").SelectedIndex = 1;
        Ui.Get<ComboBox>(sl, "CbBank").SelectedIndex = 2;
        Ui.Set(sl, "TbPtr", "48");
        Ui.Set(sl, "TbLen", "16");
        Ui.Set(sl, "TbMask", "FF01");
        Ui.Click(sl, "BtAddSelect");
        Ui.Set(sl, "TbSnum2", "16");
        Ui.Click(sl, "BtReadSelect");
        Ui.WaitIdle();
        // The read must return exactly the one stored rule, compared as its subitem texts joined
        // by bars.
        ListViewItem record = Assert.Single(sl.LvSelect.Items.Cast<ListViewItem>());
        Assert.Equal("2|000|000|10|48|16|FF01|0", string.Join("|", record.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));

        Ui.Get<ComboBox>(sl, "CbIndex3").SelectedIndex = 1;
        Ui.Set(sl, "TbSnum1", "2");
        Ui.Click(sl, "BtChooseSelect");
        // The finally block unchooses and deletes the rule even when an assertion fails.
        try
        {
            FmTabEPC epc = Ui.Page<FmTabEPC>(dm, "TSM3", "childfm_epc");
            Ui.Click(epc, "BtInventory");
            // Inventory runs until the first tag has been counted three times, and the second
            // click stops it.
            Ui.WaitFor(() => Ui.Times(dm, MainTests.Tag1) >= 3);
            Ui.Click(epc, "BtInventory");
            Ui.WaitIdle();
            Assert.Single(dm.LvControl.Items);
        }
        finally
        {
            Ui.Page<FmSelect>(dm, "TSM4", "childfm_select");
            Ui.Set(sl, "TbSnum1", "0");
            Ui.Click(sl, "BtChooseSelect");
            Ui.Get<ComboBox>(sl, "CbIndex2").SelectedIndex = 1;
            Ui.Click(sl, "BtDeleteSelect");
        }
        // The stale row and the column count check that a read clears the list and adds no columns
        // again.
        sl.LvSelect.Items.Add("stale");
        Ui.Click(sl, "BtReadSelect");
        Ui.WaitIdle();
        Assert.Empty(sl.LvSelect.Items);
        Assert.Equal(8, sl.LvSelect.Columns.Count);
        Assert.Contains("Delete Select Success", dm.Tb_Main_Info.Text);
    }
}
