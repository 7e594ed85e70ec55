/*
 * Drives the power and frequency page of a connected main window. Each check sets a value,
 * overwrites the control, then reads back from the reader, so the asserts pass only when the read
 * restores the value. Both the page controls and the main window's status labels are checked.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using RFID;
using RFID.Public;
using Xunit;

public class PowerFreTests
{
    [Fact]
    public void SetPowerThenReadShowsIt()
    {
        Demo_main dm = Ui.Connect();
        FmTabPowerFre pf = Ui.Page<FmTabPowerFre>(dm, "TSM2", "childfm_powerfre");
        foreach (string dBm in new[] { "30", "26" })
        {
            pf.CbPower.SelectedItem = dBm;
            Ui.Click(pf, "BtSetPower");
            // Resetting the combo first means the read must put the value back; without it the
            // assert would pass on the set value alone.
            pf.CbPower.SelectedIndex = 0;
            Ui.Click(pf, "BtReadPower");
            Assert.Equal(dBm, pf.CbPower.Text);
            Assert.Equal(dBm + "dBm", dm.sLbPower.Text);
        }
    }

    [Fact]
    public void SetUserPlanThenPresetAndReadShowsReadersPlan()
    {
        Demo_main dm = Ui.Connect();
        FmTabPowerFre pf = Ui.Page<FmTabPowerFre>(dm, "TSM2", "childfm_powerfre");
        pf.CbFreMode.SelectedIndex = 4;
        // 50 kHz steps from 840 MHz: 1502 is 915.100 MHz; 10 channels of 4 x 50 kHz.
        pf.TrbBaseFre.Value = 1502;
        pf.TbChannNum.Text = "10";
        pf.CbChannSpc.SelectedIndex = 3;
        Ui.Click(pf, "BtSetFre");
        // Ten channels end nine 200 kHz steps above the base: 915.100 + 1.800 = 916.900.
        Assert.Equal("915.100-916.900MHz", dm.sLbFre.Text);
        pf.CbFreMode.SelectedIndex = 2;
        Ui.Click(pf, "BtReadFre");
        Assert.Equal(4, pf.CbFreMode.SelectedIndex);
        Assert.Equal("915.100-916.900MHz", dm.sLbFre.Text);
        Assert.Equal("10", pf.TbChannNum.Text);

        // After a page switch, the plan read from the reader still follows the slider.
        Ui.Page<FmTabEPC>(dm, "TSM3", "childfm_epc");
        Ui.Page<FmTabPowerFre>(dm, "TSM2", "childfm_powerfre");
        pf.TrbBaseFre.Value = 1503;
        // Setting Value raises no Scroll event, so the protected OnScroll is invoked to make the
        // page's scroll handling run; 1503 then starts at 915.150.
        typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pf.TrbBaseFre, new object[] { EventArgs.Empty });
        Ui.Click(pf, "BtSetFre");
        Assert.Equal("915.150-916.950MHz", dm.sLbFre.Text);

        pf.CbFreMode.SelectedIndex = 0;
        Ui.Click(pf, "BtSetFre");
        pf.CbFreMode.SelectedIndex = 3;
        Ui.Click(pf, "BtReadFre");
        Assert.Equal(0, pf.CbFreMode.SelectedIndex);
        // Sixteen channels from 920.625 to 924.375 MHz are 15 steps of 250 kHz.
        Assert.Equal("920.625-924.375MHz", dm.sLbFre.Text);
        Assert.Equal(16, DemoPublic.FreChannel);
    }
}
