using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RFID;
using RFID.Public;
using Xunit;

/// <summary>
/// Drives the program's own forms as a user would: the main window as Program starts it, its
/// pages from the menu, and the buttons of each page.
/// </summary>
static class Ui
{
    public static readonly string Repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));

    static Ui()
    {
        // The reader stand-in reads its tag field from here at the first connect.
        Environment.SetEnvironmentVariable("UHF_TAGS", Path.Combine(Repo, "stubs/tags.txt"));
        Environment.SetEnvironmentVariable("PATH", Path.Combine(Repo, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
    }

    public static T Get<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    public static Demo_main Start()
    {
        foreach (Form f in ToList())
        {
            f.Dispose();
        }
        // A new process starts with these options off, as the new forms show them.
        DemoPublic.AccessFlg = DemoPublic.MultiWriteFlg = DemoPublic.ReadQFlg = DemoPublic.OptionFlg = false;
        Demo_main dm = new Demo_main();
        dm.Show();
        Application.DoEvents();
        Click(dm, "BtClearRecord");
        return dm;
    }

    static List<Form> ToList()
    {
        List<Form> l = new List<Form>();
        foreach (Form f in Application.OpenForms)
        {
            l.Add(f);
        }
        return l;
    }

    /// <summary>
    /// Chooses port, rate and model in the communication settings window and connects.
    /// </summary>
    public static Demo_main Connect(string model = "RLM200")
    {
        Demo_main dm = Start();
        FmSetCom setcom = Get<FmSetCom>(dm, "childfm_setcom");
        Get<ComboBox>(setcom, "CbCom").Text = "/dev/ttyUSB0";
        Get<ComboBox>(setcom, "CbBaud").SelectedItem = "115200";
        setcom.ComboxVersion.SelectedItem = model;
        Click(setcom, "BtOK");
        Click(dm, "BtConnect");
        Assert.Equal("Connected", dm.sLbStatus.Text);
        return dm;
    }

    /// <summary>
    /// Opens a page from the menu (TSM2 to TSM5) and returns its form.
    /// </summary>
    public static T Page<T>(Demo_main dm, string menu, string field) where T : Form
    {
        Get<ToolStripMenuItem>(dm, menu).PerformClick();
        Application.DoEvents();
        return Get<T>(dm, field);
    }

    public static void Click(object form, string button)
    {
        Get<Button>(form, button).PerformClick();
        Application.DoEvents();
    }

    public static void Set(object form, string box, string text)
    {
        Get<Control>(form, box).Text = text;
    }

    /// <summary>
    /// Pumps the UI until the condition holds; fails after ten seconds.
    /// </summary>
    public static void WaitFor(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public static void WaitIdle()
    {
        WaitFor(() => (DemoPublic.EPCThread == null) || !DemoPublic.EPCThread.IsAlive);
        Application.DoEvents();
    }

    /// <summary>
    /// Runs the action, which opens a modal T, and answers it while it is shown.
    /// </summary>
    public static void Modal<T>(Action action, Action<T> answer) where T : Form
    {
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
        t.Tick += delegate
        {
            foreach (Form f in ToList())
            {
                if ((f is T) && f.Visible)
                {
                    t.Stop();
                    answer((T)f);
                }
            }
        };
        t.Start();
        action();
        t.Stop();
    }

    /// <summary>
    /// Runs the action, closing every message box it shows, and returns their texts.
    /// </summary>
    public static List<string> Dialogs(Action action)
    {
        List<string> seen = new List<string>();
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
        t.Tick += delegate
        {
            foreach (Form f in ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    seen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.Close();
                }
            }
        };
        t.Start();
        action();
        t.Stop();
        return seen;
    }

    public static ListViewItem Row(Demo_main dm, string epc)
    {
        foreach (ListViewItem item in dm.LvControl.Items)
        {
            if (item.SubItems[1].Text == epc)
            {
                return item;
            }
        }
        return null;
    }

    public static string Cell(Demo_main dm, string epc, int column)
    {
        ListViewItem row = Row(dm, epc);
        return (row == null) ? null : row.SubItems[column].Text;
    }

    public static int Times(Demo_main dm, string epc)
    {
        string times = Cell(dm, epc, 2);
        return (times == null) ? 0 : int.Parse(times);
    }
}
