using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BrateTro;

/// <summary>
/// Test helpers: one UI thread for every test, the program's database opened once on a fresh file,
/// and every MessageBox answered (from Answers, else OK/Yes) with its text kept in Messages.
/// </summary>
public static class TestUi
{
    public static readonly List<string> Messages = new List<string>();
    public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
    /// <summary>The file the next open-file dialog picks.</summary>
    public static string FileToOpen;
    private static Form host;

    private static void Start()
    {
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigHelper.GetAppConfig("sqliteFile")));
        ManualResetEvent ready = new ManualResetEvent(false);
        Thread thread = new Thread(() =>
        {
            host = new Form();
            IntPtr handle = host.Handle;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) => AnswerMessageBoxes();
            timer.Start();
            ready.Set();
            Application.Run();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
        ready.WaitOne();
        Run(() => BrateTro.irisDb._SqliteHelper.OpenDB());
    }

    /// <summary>Runs the action on the UI thread and rethrows what it throws.</summary>
    public static void Run(Action action)
    {
        lock (Answers)
        {
            if (host == null)
                Start();
        }
        Exception error = null;
        host.Invoke((MethodInvoker)(() =>
        {
            try { action(); }
            catch (Exception ex) { error = ex; }
        }));
        if (error != null)
            throw new Exception(error.Message, error);
    }

    public static T Run<T>(Func<T> func)
    {
        T result = default(T);
        Run(() => { result = func(); });
        return result;
    }

    /// <summary>Lets queued events run on the UI thread until the condition holds (at most 10 s).</summary>
    public static bool WaitFor(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(10);
        while (!Run(condition))
        {
            if (DateTime.Now > end)
                return false;
            Run(() => Application.DoEvents());
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>Takes the message texts shown so far and clears the list.</summary>
    public static List<string> TakeMessages()
    {
        lock (Messages)
        {
            List<string> taken = new List<string>(Messages);
            Messages.Clear();
            return taken;
        }
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Switches the setting sqlType, opening the MySQL connection the first time as Program.Main does at start.
    /// </summary>
    public static void SqlType(string sqlType)
    {
        ConfigHelper.UpdateAppConfig("sqlType", sqlType);
        if (sqlType == "mysql" && BrateTro.irisDb._MySqlHelper.mySqlConnection == null)
            BrateTro.irisDb._MySqlHelper.OpenDB();
    }

    /// <summary>Calls a private method of the program, e.g. the handler that a navigation click runs.</summary>
    public static void Call(object target, string method)
    {
        target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(target, null);
    }

    /// <summary>Logs in through FormLogin as the program starts it, and gives the main window.</summary>
    public static FormMain Login()
    {
        if (FormMain.formMain != null && FormMain.formMain.Visible)
            return FormMain.formMain;
        Run(() =>
        {
            FormLogin login = new FormLogin();
            login.Show();
            Find<TextBox>(login, "txt_userId").Text = "admin";
            Find<TextBox>(login, "txt_password").Text = "123456";
            Find<Button>(login, "btn_login").PerformClick();
        });
        WaitFor(() => FormMain.formMain != null && FormMain.formMain.Visible);
        return FormMain.formMain;
    }

    /// <summary>
    /// Writes an eye image of random grey blocks (name.png) into the folder; each seed gives a different iris.
    /// </summary>
    public static void WriteEye(string folder, string name, int seed)
    {
        Random random = new Random(seed);
        using (Bitmap bitmap = new Bitmap(640, 480))
        {
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                for (int y = 0; y < 480; y += 8)
                {
                    for (int x = 0; x < 640; x += 10)
                    {
                        int v = random.Next(256);
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(v, v, v)))
                            g.FillRectangle(brush, x, y, 10, 8);
                    }
                }
            }
            Directory.CreateDirectory(folder);
            bitmap.Save(Path.Combine(folder, name + ".png"), ImageFormat.Png);
        }
    }

    /// <summary>
    /// The control that the X server shows at this point of the control (client coordinates): the one that a
    /// mouse click there reaches, or null when no window of the program is there.
    /// </summary>
    public static Control ControlAt(Control control, Point point)
    {
        Assembly forms = typeof(Control).Assembly;
        Type x11 = forms.GetType("System.Windows.Forms.XplatUIX11");
        BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
        Point screen = control.PointToScreen(point);
        IntPtr window;
        lock (x11.GetField("XlibLock", flags).GetValue(null))
        {
            IntPtr display = (IntPtr)x11.GetField("DisplayHandle", flags).GetValue(null);
            IntPtr root = (IntPtr)x11.GetField("RootWindow", flags).GetValue(null);
            IntPtr child;
            int x, y;
            window = root;
            while (XTranslateCoordinates(display, root, window, screen.X, screen.Y, out x, out y, out child) && child != IntPtr.Zero)
                window = child;
        }
        Type hwndType = forms.GetType("System.Windows.Forms.Hwnd");
        object hwnd = hwndType.GetMethod("ObjectFromWindow", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { window });
        return hwnd == null ? null : Control.FromHandle((IntPtr)hwndType.GetProperty("Handle").GetValue(hwnd));
    }

    /// <summary>
    /// A left click at this point of the control (client coordinates), as the mouse gives it: the press goes to
    /// the control that the X server shows there, the release to the same control while it is still shown, else
    /// to the one shown there then.
    /// </summary>
    public static void Click(Control control, Point point)
    {
        Control target = ControlAt(control, point);
        if (target == null)
            throw new Exception("no window of the program at " + point + " of " + control.Name);
        Send(target, 0x201, 1, control.PointToScreen(point));   // WM_LBUTTONDOWN
        target = target.Visible ? target : ControlAt(control, point);
        if (target != null)
            Send(target, 0x202, 0, control.PointToScreen(point));   // WM_LBUTTONUP
    }

    private static void Send(Control target, int message, int buttons, Point screen)
    {
        Point p = target.PointToClient(screen);
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(target, new object[] { Message.Create(target.Handle, message, (IntPtr)buttons, (IntPtr)((p.Y << 16) | (p.X & 0xFFFF))) });
    }

    /// <summary>A click in the middle of the control.</summary>
    public static void Click(Control control)
    {
        Click(control, Middle(control.ClientRectangle));
    }

    public static Point Middle(Rectangle bounds)
    {
        return new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
    }

    [DllImport("libX11")]
    private static extern bool XTranslateCoordinates(IntPtr display, IntPtr source, IntPtr destination, int x, int y, out int destinationX, out int destinationY, out IntPtr child);

    private static void AnswerMessageBoxes()
    {
        foreach (Form form in Application.OpenForms)
        {
            if (form.GetType().Name == "DialogForm" && FileToOpen != null)
            {
                foreach (Control control in form.Controls)
                {
                    ComboBox fileName = control as ComboBox;
                    if (fileName != null && fileName.DropDownStyle == ComboBoxStyle.DropDown)
                        fileName.Text = FileToOpen;
                }
                FileToOpen = null;
                foreach (Control control in form.Controls)
                    if (control is Button && control.Text == "Open")
                        ((Button)control).PerformClick();
                return;
            }
            if (form.GetType().Name != "MessageBoxForm" || form.DialogResult != DialogResult.None)
                continue;
            string text = (string)form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
            lock (Messages)
                Messages.Add(text);
            form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            return;
        }
    }
}
