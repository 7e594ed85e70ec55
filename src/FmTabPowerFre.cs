/*
 * Drives the reader's output-power and RF-frequency settings page. Each button first checks
 * DemoPublic.Enable_flg, then calls PublicFunction to read or write, and reports the result
 * through DemoPublic.ShowInfo on the main form. The shared frequency state lives in DemoPublic
 * (FreMode, FreBase, sFreI/sFreD, eFreI/eFreD, FreChannel, FreSpc, FreHop); Load and
 * ChangeFreMode(true) copy it into the controls. Picking frequency mode 0-3 fills the controls
 * with fixed presets. Mode 4 unlocks the controls, and CheckFreValue recomputes start and stop
 * frequencies and caches the values that BtSetFre_Click sends. EnableCheck stops the change
 * handlers from validating while code is filling the controls.
 */
using System;
using System.Windows.Forms;


using RFID.Public;

namespace RFID
{
    public partial class FmTabPowerFre :Form
    {
        /// <summary>
        /// Cached user-defined settings, in the argument order of PublicFunction.SetFrequency.
        /// CheckFreValue fills them, and CbFreHop_SelectedIndexChanged also updates pfFreHop.
        /// BtSetFre_Click sends them only when mode 4 is selected.
        /// </summary>
        private byte pfFreMode;   
        private byte pfFreBase;   
        private byte pfFreChannel; 
        private byte pfFreSpc;     
        private byte pfFreHop;    
        /// <summary>
        /// Start frequency as whole MHz (pfFreI) plus the kHz remainder 0-999 (pfFreD). For
        /// example, 865.100 MHz is stored as 865 and 100.
        /// </summary>
        private int pfFreI;
        private int pfFreD;
        /// <summary>
        /// Gates CheckFreValue. It is false while code fills the controls, because setting
        /// SelectedIndex or Value raises the change handlers. It becomes true only once mode 4 has
        /// been entered, either by reading a mode-4 setup from the device or by choosing mode 4 in
        /// the list.
        /// </summary>
        private bool EnableCheck;
        /// <summary>
        /// Set at the end of the first Load. Under Mono, Load runs again each time Demo_main puts
        /// the form on a new page; its work is done once per form.
        /// </summary>
        private bool Loaded;
        public FmTabPowerFre()
        {
            InitializeComponent();
        }

        #region WinForm_function
        /// <summary>
        /// Fills every control from the DemoPublic frequency settings, and stores the form in
        /// DemoPublic.PublicPowerFre.
        /// </summary>
        private void FmTabPowerFre_Load(object sender, EventArgs e)
        {
            if (Loaded)
            {
                return;
            }
            DemoPublic.PublicPowerFre = this;
            int Value = 0;
            // Cleared before any SelectedIndex assignment, so the handlers raised below return
            // from CheckFreValue without validating.
            EnableCheck = false;
            //Initial Freguency Setting
            CbFreMode.SelectedIndex = DemoPublic.FreMode;
            TbFreRang.Text = DemoPublic.sFreI.ToString() + "." + DemoPublic.sFreD.ToString("000") + "-" + 
                             DemoPublic.eFreI.ToString() + "." + DemoPublic.eFreD.ToString("000");
            CbFreBase.SelectedIndex = DemoPublic.FreBase;

            // The track bar counts base-frequency steps above 840 MHz. With 50 kHz steps, 0-2400
            // covers 120 MHz; with 125 kHz steps, 0-960 covers the same 120 MHz. The spacing list
            // offers 20 multiples for the 50 kHz base and 8 for the 125 kHz base.
            if (DemoPublic.FreBase == 0)//50Khz
            {
                TrbBaseFre.SetRange(0, 2400);
                TbFreBase.Text = "50";
                // Converts the start frequency to a step count. For example, 865.100 MHz gives (25
                // * 1000 + 100) / 50 = 502.
                Value = ((DemoPublic.sFreI - 840) * 1000 + DemoPublic.sFreD) / 50;
                CbChannSpc.Items.Clear();
                CbChannSpc.Items.Add("1");
                CbChannSpc.Items.Add("2");
                CbChannSpc.Items.Add("3");
                CbChannSpc.Items.Add("4");
                CbChannSpc.Items.Add("5");
                CbChannSpc.Items.Add("6");
                CbChannSpc.Items.Add("7");
                CbChannSpc.Items.Add("8");
                CbChannSpc.Items.Add("9");
                CbChannSpc.Items.Add("10");
                CbChannSpc.Items.Add("11");
                CbChannSpc.Items.Add("12");
                CbChannSpc.Items.Add("13");
                CbChannSpc.Items.Add("14");
                CbChannSpc.Items.Add("15");
                CbChannSpc.Items.Add("16");
                CbChannSpc.Items.Add("17");
                CbChannSpc.Items.Add("18");
                CbChannSpc.Items.Add("19");
                CbChannSpc.Items.Add("20");
                // FreSpc is a multiplier of the base step, so FreSpc 4 on the 50 kHz base shows
                // 200 kHz.
                TbChannSpc.Text = Convert.ToString(DemoPublic.FreSpc * 50);
            }
            else//125Khz
            {
                TrbBaseFre.SetRange(0, 960);
                TbFreBase.Text = "125";
                Value = ((DemoPublic.sFreI - 840) * 1000 + DemoPublic.sFreD) / 125;
                CbChannSpc.Items.Clear();
                CbChannSpc.Items.Add("1");
                CbChannSpc.Items.Add("2");
                CbChannSpc.Items.Add("3");
                CbChannSpc.Items.Add("4");
                CbChannSpc.Items.Add("5");
                CbChannSpc.Items.Add("6");
                CbChannSpc.Items.Add("7");
                CbChannSpc.Items.Add("8");
                TbChannSpc.Text = Convert.ToString(DemoPublic.FreSpc * 125);
            }



            TbBaseFre.Text = DemoPublic.sFreI.ToString() + "." + DemoPublic.sFreD.ToString("000");
            // Assigned only after SetRange above, because a value outside the current range would
            // not be accepted.
            TrbBaseFre.Value = Value;
            TbEndFre.Text = DemoPublic.eFreI.ToString() + "." + DemoPublic.eFreD.ToString("000");
            TbChannNum.Text = DemoPublic.FreChannel.ToString();
            // FreSpc is 1-based while the list index is 0-based, so multiplier 2 selects index 1.
            CbChannSpc.SelectedIndex = DemoPublic.FreSpc - 1;
            CbFreHop.SelectedIndex = DemoPublic.FreHop;

            

            // Only the user-defined mode (index 4) lets the user edit the base, spacing, start and
            // channel count. Every preset mode locks them.
            if (DemoPublic.FreMode > 3)
            {
                CbChannSpc.Enabled = true;
                CbFreBase.Enabled = true;
                TrbBaseFre.Enabled = true;
                TbChannNum.Enabled = true;
            }
            else
            {
                CbChannSpc.Enabled = false;
                CbFreBase.Enabled = false;
                TrbBaseFre.Enabled = false;
                TbChannNum.Enabled = false;
            }
            Loaded = true;
        }

        /// <summary>
        /// Reads the power from the device. On success it shows the value both on the main form's
        /// power label and in CbPower.
        /// </summary>
        private void BtReadPower_Click(object sender, EventArgs e)
        {
            if (DemoPublic.Enable_flg == false)
            {
                MessageBox.Show("Please Connect first");
            }
            else if (PublicFunction.GetPower() == true)
            {
                DemoPublic.PublicDM.sLbPower.Text = DemoPublic.Power.ToString() + "dBm";
                // Setting Text on a DropDownList combo selects the matching item, which exists
                // only for 10-30.
                CbPower.Text = DemoPublic.Power.ToString();
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read Output Power success");



            }
            else
            {
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read Output Power error");
            }
        }

        /// <summary>
        /// Writes the power chosen in CbPower. DemoPublic.Power and the main form's label are
        /// updated only after the device accepts it.
        /// </summary>
        private void BtSetPower_Click(object sender, EventArgs e)
        {
            if (DemoPublic.Enable_flg == false)
            {
                MessageBox.Show("Please Connect first");
            }
            else
            {
                // The list holds 10 to 30 in order, so the index plus 10 is the dBm value: index 0
                // is 10 dBm, index 20 is 30 dBm.
                byte Pw = (byte)(CbPower.SelectedIndex + 10);
                if (PublicFunction.SetPower(Pw) == true)
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set Output Power success");
                    DemoPublic.Power = Pw;
                    DemoPublic.PublicDM.sLbPower.Text = DemoPublic.Power.ToString() + "dBm";
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set Output Power error");
                }
            }
        }

        /// <summary>
        /// After a successful read, the main form's label shows the start-stop range, and
        /// ChangeFreMode(true) reloads this page from the freshly read DemoPublic values.
        /// </summary>
        private void BtReadFre_Click(object sender, EventArgs e)
        {
            if (DemoPublic.Enable_flg == false)
            {
                MessageBox.Show("Please Connect first");
            }
            else if (PublicFunction.GetFrequency() == true)
            {
                DemoPublic.PublicDM.sLbFre.Text = DemoPublic.sFreI.ToString() + "." + DemoPublic.sFreD.ToString("000") + "-" +
                                                  DemoPublic.eFreI.ToString() + "." + DemoPublic.eFreD.ToString("000") + "MHz";
                ChangeFreMode(true);
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read Frequency success");
            }
            else
            {
                DemoPublic.ShowInfo(DemoPublic.PublicDM, "Read Frequency error");
            }
        }

        /// <summary>
        /// Sends the frequency plan for the selected mode. Arguments to SetFrequency are mode, base
        /// index, start MHz, start kHz remainder, channel count, spacing multiplier and hop index.
        /// Non-user modes always pass hop 0, whatever CbFreHop shows.
        /// </summary>
        private void BtSetFre_Click(object sender, EventArgs e)
        {
            if (DemoPublic.Enable_flg == false)
            {
                MessageBox.Show("Please Connect first");
            }
            else
            {
                bool ok = false;
                int mode = CbFreMode.SelectedIndex;
                if (mode == 0)//China Standard Freguency 920M
                {
                    // For "RLM100" the preset is sent as an explicit plan that depends on
                    // DemoPublic.Power. Other versions use the dedicated PublicFunction calls.
                    if (DemoPublic.Rlm_version == "RLM100")
                    {
                        if (DemoPublic.Power > 20)
                        {
                            // Base index 1 means 125 kHz steps, so a multiplier of 2 gives 250 kHz
                            // spacing. 16 channels from 920.625 MHz end at 920.625 + 15 * 0.25 =
                            // 924.375 MHz, matching the preset ChangeFreMode shows.
                            ok = PublicFunction.SetFrequency(4, 1, 920, 625, 16, 2, 0); 
                        }
                        else
                        {
                            ok = PublicFunction.SetFrequency(4, 1, 920, 125, 20, 2, 0);
                        }
                    }
                    else
                    {
                        ok = PublicFunction.SetFrequencyChineseStandard920();
                    }
                }
                else if (mode == 1)//China Standard Freguency 840M
                {
                    if (DemoPublic.Rlm_version == "RLM100")
                    {
                        if (DemoPublic.Power > 20)
                        {
                            ok = PublicFunction.SetFrequency(4, 1, 840, 625, 16, 2, 0);
                        }
                        else
                        {
                            ok = PublicFunction.SetFrequency(4, 1, 840, 125, 20, 2, 0);
                        }
                    }
                    else
                    {
                        ok = PublicFunction.SetFrequencyChineseStandard840();
                    }
                }
                else if (mode == 2)//ETSI standard
                {
                    if (DemoPublic.Rlm_version == "RLM100")
                    {
                        if (DemoPublic.Power <= 20)
                        {

                            // Base index 0 means 50 kHz steps, so multiplier 4 gives 200 kHz
                            // spacing, and multiplier 12 below gives 600 kHz. Power bands are: up
                            // to 20 dBm, 21-27 dBm, and above 27 dBm.
                            ok = PublicFunction.SetFrequency(4, 0, 865, 100, 15, 4, 0);//865.1MHz-867.9MHz  Channel space 200Khz
                        }
                        else if (DemoPublic.Power <= 27)
                        {
                            ok = PublicFunction.SetFrequency(4, 0, 865, 700, 12, 4, 0);//865.7MHz-867.9MHz    Channel space 200Khz
                        }
                        else
                        {
                            ok = PublicFunction.SetFrequency(4, 0, 865, 700, 4, 12, 0);//865.7MHz-867.5MHz    Channel space 600Khz
                        }
                    }
                    else
                    {
                        ok = PublicFunction.SetFrequencyETSI();
                    }
                }
                else if (mode == 3)
                {
                    if (DemoPublic.Rlm_version == "RLM100")
                    {
                        ok = PublicFunction.SetFrequency(4, 0, 915, 0, 1, 2, 0);//915MHz
                    }
                    else
                    {
                        ok = PublicFunction.SetFixedFrequency915();
                    }
                }
                else//User defined
                {
                    // These values are current only if CheckFreValue ran while mode 4 was active.
                    // Before that they keep whatever they last held.
                    ok = PublicFunction.SetFrequency(pfFreMode, pfFreBase, pfFreI, pfFreD, pfFreChannel, pfFreSpc, pfFreHop);

                }
                if (ok == true)
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set Frequency success");
                    // The label text is taken from the page's text boxes, not from DemoPublic. For
                    // preset modes it therefore shows the figures ChangeFreMode displays.
                    DemoPublic.PublicDM.sLbFre.Text = TbBaseFre.Text + "-" + TbEndFre.Text + "MHz";
                }
                else
                {
                    DemoPublic.ShowInfo(DemoPublic.PublicDM, "Set Frequency error");

                }
            }
        }



        
        /// <summary>
        /// Refreshes the frequency controls. ReadOrChange true copies the device values held in
        /// DemoPublic. False applies the preset for the mode now chosen in CbFreMode. Every
        /// editable control is locked first and unlocked only for mode 4.
        /// </summary>
        public void ChangeFreMode(bool ReadOrChange)
        {
            // Cleared so that SelectedIndex and track-bar assignments below, which raise handlers
            // that call CheckFreValue, do nothing until the controls are consistent.
            EnableCheck = false;
            CbChannSpc.Enabled = false;
            CbFreBase.Enabled = false;
            TrbBaseFre.Enabled = false;
            TbChannNum.Enabled = false;
            if (ReadOrChange == true)//change mode by read form link
            {
                // This assignment can re-enter ChangeFreMode(false) through the mode list's
                // handler. The lines after it overwrite whatever preset that call displayed.
                CbFreMode.SelectedIndex = DemoPublic.FreMode;
                CbFreBase.SelectedIndex = DemoPublic.FreBase;
                if (DemoPublic.FreBase == 0)
                {
                    TrbBaseFre.SetRange(0, 2400);
                    TbFreBase.Text = "50";
                    CbChannSpc.Items.Clear();
                    CbChannSpc.Items.Add("1");
                    CbChannSpc.Items.Add("2");
                    CbChannSpc.Items.Add("3");
                    CbChannSpc.Items.Add("4");
                    CbChannSpc.Items.Add("5");
                    CbChannSpc.Items.Add("6");
                    CbChannSpc.Items.Add("7");
                    CbChannSpc.Items.Add("8");
                    CbChannSpc.Items.Add("9");
                    CbChannSpc.Items.Add("10");
                    CbChannSpc.Items.Add("11");
                    CbChannSpc.Items.Add("12");
                    CbChannSpc.Items.Add("13");
                    CbChannSpc.Items.Add("14");
                    CbChannSpc.Items.Add("15");
                    CbChannSpc.Items.Add("16");
                    CbChannSpc.Items.Add("17");
                    CbChannSpc.Items.Add("18");
                    CbChannSpc.Items.Add("19");
                    CbChannSpc.Items.Add("20");
                    TrbBaseFre.Value = ((DemoPublic.sFreI - 840) * 1000 + DemoPublic.sFreD) / 50;
                    TbChannSpc.Text = Convert.ToString(DemoPublic.FreSpc * 50);
                }
                else
                {
                    TrbBaseFre.SetRange(0, 960);
                    TbFreBase.Text = "125";
                    CbChannSpc.Items.Clear();
                    CbChannSpc.Items.Add("1");
                    CbChannSpc.Items.Add("2");
                    CbChannSpc.Items.Add("3");
                    CbChannSpc.Items.Add("4");
                    CbChannSpc.Items.Add("5");
                    CbChannSpc.Items.Add("6");
                    CbChannSpc.Items.Add("7");
                    CbChannSpc.Items.Add("8");
                    TrbBaseFre.Value = ((DemoPublic.sFreI - 840) * 1000 + DemoPublic.sFreD) / 125;
                    TbChannSpc.Text = Convert.ToString(DemoPublic.FreSpc * 125);
                }
                TbBaseFre.Text = DemoPublic.sFreI.ToString()  + "." + DemoPublic.sFreD.ToString("000");
                TbEndFre.Text  = DemoPublic.eFreI.ToString()  + "." + DemoPublic.eFreD.ToString("000");
                TbChannNum.Text = DemoPublic.FreChannel.ToString();
                CbChannSpc.SelectedIndex = DemoPublic.FreSpc - 1;
                TbFreRang.Text = TbBaseFre.Text + "-" + TbEndFre.Text;
                CbFreHop.SelectedIndex = DemoPublic.FreHop;
                // Only a mode-4 setup read from the device re-enables editing and validation.
                if (DemoPublic.FreMode == 4)
                {
                    CbChannSpc.Enabled = true;
                    CbFreBase.Enabled  = true;
                    TrbBaseFre.Enabled = true;
                    TbChannNum.Enabled = true;
                    EnableCheck = true;  
                }        
            }
            else//change mode by write form link
            {
               
                // Preset branches write display values only. Each track-bar value is the preset
                // start expressed in steps above 840 MHz.
                if (CbFreMode.SelectedIndex == 0)
                {
                    CbFreBase.SelectedIndex = 1;
                    TbFreBase.Text = "125";
                    CbChannSpc.Items.Clear();
                    CbChannSpc.Items.Add("1");
                    CbChannSpc.Items.Add("2");
                    CbChannSpc.Items.Add("3");
                    CbChannSpc.Items.Add("4");
                    CbChannSpc.Items.Add("5");
                    CbChannSpc.Items.Add("6");
                    CbChannSpc.Items.Add("7");
                    CbChannSpc.Items.Add("8");
                    TrbBaseFre.SetRange(0, 960);
                    if (DemoPublic.Power > 20)
                    {
                        TbBaseFre.Text = "920.625";
                        // 645 * 125 kHz = 80.625 MHz, which is 840 + 80.625 = 920.625 MHz.
                        // Likewise 641 gives 920.125 MHz.
                        TrbBaseFre.Value = 645;
                        TbEndFre.Text = "924.375";
                        TbChannNum.Text = "16";
                        // Index 1 is multiplier 2, so 2 * 125 = 250 kHz, as shown in TbChannSpc.
                        CbChannSpc.SelectedIndex = 1;
                        TbChannSpc.Text = "250";
                    }
                    else
                    {
                        TbBaseFre.Text = "920.125";
                        TrbBaseFre.Value = 641;
                        TbEndFre.Text = "924.875";
                        TbChannNum.Text = "20";
                        CbChannSpc.SelectedIndex = 1;
                        TbChannSpc.Text = "250";
                    }
                    TbFreRang.Text = TbBaseFre.Text + "-" + TbEndFre.Text;
                    CbFreHop.SelectedIndex = DemoPublic.FreHop;

                }
                else if (CbFreMode.SelectedIndex == 1)
                {
                    CbFreBase.SelectedIndex = 1;
                    TbFreBase.Text = "125";
                    CbChannSpc.Items.Clear();
                    CbChannSpc.Items.Add("1");
                    CbChannSpc.Items.Add("2");
                    CbChannSpc.Items.Add("3");
                    CbChannSpc.Items.Add("4");
                    CbChannSpc.Items.Add("5");
                    CbChannSpc.Items.Add("6");
                    CbChannSpc.Items.Add("7");
                    CbChannSpc.Items.Add("8");
                    TrbBaseFre.SetRange(0, 960);
                    if (DemoPublic.Power > 20)
                    {
                        TbBaseFre.Text = "840.625";
                        // 5 * 125 kHz = 0.625 MHz above 840, giving 840.625. A value of 1 gives
                        // 840.125.
                        TrbBaseFre.Value = 5;
                        TbEndFre.Text = "844.375";
                        TbChannNum.Text = "16";
                        CbChannSpc.SelectedIndex = 1;
                        TbChannSpc.Text = "250";
                    }
                    else
                    {
                        TbBaseFre.Text = "840.125";
                        TrbBaseFre.Value = 1;
                        TbEndFre.Text = "844.875";
                        TbChannNum.Text = "20";
                        CbChannSpc.SelectedIndex = 1;
                        TbChannSpc.Text = "250";
                    }
                    TbFreRang.Text = TbBaseFre.Text + "-" + TbEndFre.Text;
                    CbFreHop.SelectedIndex = DemoPublic.FreHop;

                }
                else if (CbFreMode.SelectedIndex == 2)
                {
                    CbFreBase.SelectedIndex = 0;
                    TbFreBase.Text = "50";
                    CbChannSpc.Items.Clear();
                    CbChannSpc.Items.Add("1");
                    CbChannSpc.Items.Add("2");
                    CbChannSpc.Items.Add("3");
                    CbChannSpc.Items.Add("4");
                    CbChannSpc.Items.Add("5");
                    CbChannSpc.Items.Add("6");
                    CbChannSpc.Items.Add("7");
                    CbChannSpc.Items.Add("8");
                    CbChannSpc.Items.Add("9");
                    CbChannSpc.Items.Add("10");
                    CbChannSpc.Items.Add("11");
                    CbChannSpc.Items.Add("12");
                    CbChannSpc.Items.Add("13");
                    CbChannSpc.Items.Add("14");
                    CbChannSpc.Items.Add("15");
                    CbChannSpc.Items.Add("16");
                    CbChannSpc.Items.Add("17");
                    CbChannSpc.Items.Add("18");
                    CbChannSpc.Items.Add("19");
                    CbChannSpc.Items.Add("20");
                    TrbBaseFre.SetRange(0, 2400);
                    if (DemoPublic.Power <= 20)
                    {
                        TbBaseFre.Text = "865.100";
                        // On the 50 kHz base, 502 * 50 = 25.1 MHz above 840, giving 865.100. A
                        // value of 514 gives 865.700. Spacing index 3 is 4 * 50 = 200 kHz, and
                        // index 11 is 12 * 50 = 600 kHz.
                        TrbBaseFre.Value = 502;
                        TbEndFre.Text = "867.900";
                        TbChannNum.Text = "15";
                        CbChannSpc.SelectedIndex = 3;
                        TbChannSpc.Text = "200";
                    }
                    else if (DemoPublic.Power <= 27)
                    {
                        TbBaseFre.Text = "865.700";
                        TrbBaseFre.Value = 514;
                        TbEndFre.Text = "867.900";
                        TbChannNum.Text = "12";
                        CbChannSpc.SelectedIndex = 3;
                        TbChannSpc.Text = "200";
                    }
                    else
                    {
                        TbBaseFre.Text = "865.700";
                        TrbBaseFre.Value = 514;
                        TbEndFre.Text = "867.500";
                        TbChannNum.Text = "4";
                        CbChannSpc.SelectedIndex = 11;
                        TbChannSpc.Text = "600";
                    }
                    TbFreRang.Text = TbBaseFre.Text + "-" + TbEndFre.Text;
                    CbFreHop.SelectedIndex = DemoPublic.FreHop;
                }
                else if (CbFreMode.SelectedIndex == 3)
                {
                    CbFreBase.SelectedIndex = 0;
                    TbFreBase.Text = "50";
                    CbChannSpc.Items.Clear();
                    CbChannSpc.Items.Add("1");
                    CbChannSpc.Items.Add("2");
                    CbChannSpc.Items.Add("3");
                    CbChannSpc.Items.Add("4");
                    CbChannSpc.Items.Add("5");
                    CbChannSpc.Items.Add("6");
                    CbChannSpc.Items.Add("7");
                    CbChannSpc.Items.Add("8");
                    CbChannSpc.Items.Add("9");
                    CbChannSpc.Items.Add("10");
                    CbChannSpc.Items.Add("11");
                    CbChannSpc.Items.Add("12");
                    CbChannSpc.Items.Add("13");
                    CbChannSpc.Items.Add("14");
                    CbChannSpc.Items.Add("15");
                    CbChannSpc.Items.Add("16");
                    CbChannSpc.Items.Add("17");
                    CbChannSpc.Items.Add("18");
                    CbChannSpc.Items.Add("19");
                    CbChannSpc.Items.Add("20");
                        TrbBaseFre.SetRange(0, 2400);
                        TbBaseFre.Text = "915";
                        // 1500 * 50 kHz = 75 MHz above 840, giving a single channel at 915 MHz.
                        // Spacing index 1 shows 100 kHz.
                        TrbBaseFre.Value = 1500;
                        TbEndFre.Text = "915";
                        TbChannNum.Text = "1";
                        CbChannSpc.SelectedIndex = 1;
                        TbChannSpc.Text = "100";
                    
                    TbFreRang.Text = TbBaseFre.Text + "-" + TbEndFre.Text;
                    CbFreHop.SelectedIndex = DemoPublic.FreHop;
                }
                else
                {
                    // Defaults are loaded only on entering mode 4 while validation is off. Once
                    // EnableCheck is true, reselecting mode 4 keeps the user's current values.
                    if (EnableCheck == false)
                    {
                        CbFreBase.SelectedIndex = 0;
                        TbFreBase.Text = "50";
                        CbChannSpc.Items.Clear();
                        CbChannSpc.Items.Add("1");
                        CbChannSpc.Items.Add("2");
                        CbChannSpc.Items.Add("3");
                        CbChannSpc.Items.Add("4");
                        CbChannSpc.Items.Add("5");
                        CbChannSpc.Items.Add("6");
                        CbChannSpc.Items.Add("7");
                        CbChannSpc.Items.Add("8");
                        CbChannSpc.Items.Add("9");
                        CbChannSpc.Items.Add("10");
                        CbChannSpc.Items.Add("11");
                        CbChannSpc.Items.Add("12");
                        CbChannSpc.Items.Add("13");
                        CbChannSpc.Items.Add("14");
                        CbChannSpc.Items.Add("15");
                        CbChannSpc.Items.Add("16");
                        CbChannSpc.Items.Add("17");
                        CbChannSpc.Items.Add("18");
                        CbChannSpc.Items.Add("19");
                        CbChannSpc.Items.Add("20");
                        TrbBaseFre.SetRange(0, 2400);
                        TbEndFre.Text = "840";
                        TbChannNum.Text = "1";
                        CbChannSpc.SelectedIndex =1;
                        TbChannSpc.Text = "100";
                        TbBaseFre.Text = "840";
                        TrbBaseFre.Value = 0;
                        TbFreRang.Text = TbBaseFre.Text + "-" + TbEndFre.Text;
                        CbFreHop.SelectedIndex = DemoPublic.FreHop;
                        CbChannSpc.Enabled = true;
                        CbFreBase.Enabled = true;
                        TrbBaseFre.Enabled = true;
                        TbChannNum.Enabled = true;
                        // Turned on before CheckFreValue, which returns at once while EnableCheck
                        // is false. The defaults are then turned into the pf fields: start
                        // 840.000, one channel, 100 kHz spacing.
                        EnableCheck = true;
                        CheckFreValue();
                    }

                }

               
            }
        }

        /// <summary>
        /// Validates the user-defined controls and derives the start and stop frequencies from the
        /// track bar, base step, channel count and spacing. It shows the result and stores it in
        /// the pf fields for BtSetFre_Click. It does nothing unless EnableCheck is true and mode 4
        /// is selected.
        /// </summary>
        private void CheckFreValue()
        {
            int Fre_I = 0;
            int Fre_D = 0;
            int Value = 0;
            int EndFre_I = 0;
            int EndFre_D = 0;
            if (EnableCheck == false)
            {
                return;
            }
            if (CbFreMode.SelectedIndex == 4)
            {
                // The channel count is forced to a usable value before it is parsed below. Empty,
                // non-decimal and zero entries are each replaced with 1 after a message.
                if (TbChannNum.Text == "")
                {
                    MessageBox.Show("If Channel Num is void ,The system sets the channel number to 1");
                    TbChannNum.Text = "1";
                }
                if (DemoPublic.CheckDecimal(TbChannNum.Text) == false)
                {
                    MessageBox.Show("Channel Num must be in Dec");
                    TbChannNum.Text = "1";
                }
                if (Convert.ToUInt16(TbChannNum.Text, 10) == 0)
                {
                    MessageBox.Show("Channel Num can not be zero");
                    TbChannNum.Text = "1";
                }

                // Splits the track-bar position into MHz and kHz. On the 50 kHz base, position 502
                // gives 25100 kHz, so Value = 25, Fre_I = 865 and Fre_D = 100.
                if (CbFreBase.SelectedIndex == 0)//50Khz
                {
                    TbChannSpc.Text = Convert.ToString((CbChannSpc.SelectedIndex + 1) * 50);
                    Value = (TrbBaseFre.Value * 50) / 1000;
                    Fre_I = 840 + Value;
                    Fre_D = TrbBaseFre.Value * 50 - (Value * 1000);
                }
                else
                {
                    TbChannSpc.Text = Convert.ToString((CbChannSpc.SelectedIndex + 1) * 125);
                    Value = (TrbBaseFre.Value * 125) / 1000;
                    Fre_I = 840 + Value;
                    Fre_D = TrbBaseFre.Value * 125 - (Value * 1000);
                }
                // Value now becomes the span in kHz from the first to the last channel: (count -
                // 1) * spacing. For example, 15 channels at 200 kHz span 2800 kHz.
                if (TbChannNum.Text == "1")
                {
                    Value = 0;
                }
                else
                {
                    Value = (Convert.ToUInt16(TbChannNum.Text, 10) - 1) * Convert.ToUInt16(TbChannSpc.Text, 10);
                }

                if (CbFreBase.SelectedIndex == 0)//50Khz
                {
                    // Limits on the span plus the kHz remainder: 12000 kHz on the 50 kHz base and
                    // 32000 kHz on the 125 kHz base. When a limit is exceeded the spacing list is
                    // reset to index 3, which can raise CbChannSpc_SelectedIndexChanged and call
                    // this method again.
                    if ((Value + Fre_D) > (1000 * 12))
                    {
                        MessageBox.Show("If Channel Band larger than 12MHz, the system will channel band is set to 4 by default");
                        CbChannSpc.SelectedIndex = 3;
                    }
                }
                else
                {
                    if ((Value + Fre_D) > (1000 * 32))
                    {
                        MessageBox.Show("If Channel Band larger than 32MHz, the system will channel band is set to 4 by default");
                        CbChannSpc.SelectedIndex = 3;
                    }
                }

                // If the last channel would pass 960 MHz, the channel count falls back to 1, so
                // the stop frequency equals the start.
                if ((Fre_I * 1000 + Value + Fre_D) > (960 * 1000))
                {
                    MessageBox.Show("If Channel Band larger than 960MHz, the system will channel band is set to 1 by default");
                    TbChannNum.Text = "1";
                }
                // The start, spacing and span are computed again because the checks above may have
                // changed the spacing index or the channel count.
                if (CbFreBase.SelectedIndex == 0)//50Khz
                {
                    TbChannSpc.Text = Convert.ToString((CbChannSpc.SelectedIndex + 1) * 50);
                    Value = (TrbBaseFre.Value * 50) / 1000;
                    Fre_I = 840 + Value;
                    Fre_D = TrbBaseFre.Value * 50 - (Value * 1000);
                }
                else
                {
                    TbChannSpc.Text = Convert.ToString((CbChannSpc.SelectedIndex + 1) * 125);
                    Value = (TrbBaseFre.Value * 125) / 1000;
                    Fre_I = 840 + Value;
                    Fre_D = TrbBaseFre.Value * 125 - (Value * 1000);
                }



                if (TbChannNum.Text == "1")
                {
                    Value = 0;
                }
                else
                {
                    Value = (Convert.ToUInt16(TbChannNum.Text, 10) - 1) * Convert.ToUInt16(TbChannSpc.Text, 10);
                }
                // Carries whole MHz out of the kHz sum. For 865.100 MHz with a 2800 kHz span, 2900
                // kHz gives EndFre_I = 867 and EndFre_D = 900, shown as 867.900.
                EndFre_I = Fre_I + (Value + Fre_D) / 1000;
                EndFre_D = (Value + Fre_D) - ((Value + Fre_D) / 1000) * 1000;
                TbBaseFre.Text = Fre_I.ToString() + "." + Fre_D.ToString("000");
                TbEndFre.Text = EndFre_I.ToString() + "." + EndFre_D.ToString("000");
                TbFreRang.Text = TbBaseFre.Text + "-" + TbEndFre.Text;
                // Caches what BtSetFre_Click will send. The spacing is stored as the 1-based
                // multiplier, and the channel count is truncated to a byte.
                pfFreMode = (byte)CbFreMode.SelectedIndex;
                pfFreBase = (byte)CbFreBase.SelectedIndex;
                pfFreI = Fre_I;
                pfFreD = Fre_D;
                pfFreChannel = (byte)Convert.ToUInt16(TbChannNum.Text, 10);
                pfFreSpc = (byte)(CbChannSpc.SelectedIndex+1);
                pfFreHop = (byte)CbFreHop.SelectedIndex;  
            }


        }

        #endregion

        #region select_changed
        /// <summary>
        /// Dragging the start-frequency slider recomputes the range; this only takes effect in mode
        /// 4 with validation enabled.
        /// </summary>
        private void TrbBaseFre_Scroll(object sender, EventArgs e)
        {
            CheckFreValue();
        }

        /// <summary>
        /// A mode change from the list loads that mode's preset, or for mode 4 the editable
        /// defaults.
        /// </summary>
        private void CbFreMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeFreMode(false);
        }

        /// <summary>
        /// Switching the base step rebuilds the spacing list for that step (8 choices at 125 kHz,
        /// 20 at 50 kHz), preselects multiplier 2, and moves the start back to 840 MHz before
        /// recomputing. SetRange is called before the value is reset so the old position cannot
        /// exceed the new maximum.
        /// </summary>
        private void CbFreBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbFreBase.SelectedIndex == 1)
            {
                TrbBaseFre.SetRange(0, 960);
                TbFreBase.Text = "125";
                CbChannSpc.Items.Clear();
                CbChannSpc.Items.Add("1");
                CbChannSpc.Items.Add("2");
                CbChannSpc.Items.Add("3");
                CbChannSpc.Items.Add("4");
                CbChannSpc.Items.Add("5");
                CbChannSpc.Items.Add("6");
                CbChannSpc.Items.Add("7");
                CbChannSpc.Items.Add("8");
                CbChannSpc.SelectedIndex = 1;
            }
            else
            {
                TrbBaseFre.SetRange(0, 2400);
                TbFreBase.Text = "50";
                CbChannSpc.Items.Clear();
                CbChannSpc.Items.Add("1");
                CbChannSpc.Items.Add("2");
                CbChannSpc.Items.Add("3");
                CbChannSpc.Items.Add("4");
                CbChannSpc.Items.Add("5");
                CbChannSpc.Items.Add("6");
                CbChannSpc.Items.Add("7");
                CbChannSpc.Items.Add("8");
                CbChannSpc.Items.Add("9");
                CbChannSpc.Items.Add("10");
                CbChannSpc.Items.Add("11");
                CbChannSpc.Items.Add("12");
                CbChannSpc.Items.Add("13");
                CbChannSpc.Items.Add("14");
                CbChannSpc.Items.Add("15");
                CbChannSpc.Items.Add("16");
                CbChannSpc.Items.Add("17");
                CbChannSpc.Items.Add("18");
                CbChannSpc.Items.Add("19");
                CbChannSpc.Items.Add("20");
                CbChannSpc.SelectedIndex = 1;
            }
            TrbBaseFre.Value = 0;
            CheckFreValue();
            
        }

        /// <summary>
        /// Recomputes the spacing text and the stop frequency for the new multiplier.
        /// </summary>
        private void CbChannSpc_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckFreValue();
        }

        /// <summary>
        /// The channel count is validated only when the text box loses focus, not on each
        /// keystroke.
        /// </summary>
        private void TbChannNum_Leave(object sender, EventArgs e)
        {
            CheckFreValue();
        }

        /// <summary>
        /// In mode 4 the hop choice is cached directly, without a full recompute. Preset modes
        /// ignore it when sending.
        /// </summary>
        private void CbFreHop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbFreMode.SelectedIndex == 4)
            {
                pfFreHop = (byte)CbFreHop.SelectedIndex;                
            }

        }
        #endregion


    }
}
