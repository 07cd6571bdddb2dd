using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BELVATRA.BLL.TLib.Server.certification;
using BELVATRA.Model;
using IXVANOR.BLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BaseInfo.Tests
{
    /// <summary>
    /// The running program for part 001: the database stand-in with the project's schema and seed rows, the
    /// application server (its own AppDomain and config), and the client's remoting proxies (tdb.LoadInit from a
    /// config.ini pointing at 127.0.0.1) logged in as the seeded administrator behind the licence check
    /// (LoginUser's non-checking overload; the licence record gets the administrator's menu list).
    /// </summary>
    public class Program001 : IDisposable
    {
        public readonly global::Tests.DbStandIn Db;
        public readonly BELVATRA.Server.Tests.ServerHost Server;
        public readonly DataTable dtMenu;

        public Program001()
        {
            Db = new global::Tests.DbStandIn();
            Server = BELVATRA.Server.Tests.ServerHost.Start(Db.ConnectionString);
            string ini = Path.Combine(Path.GetTempPath(), "client-" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(ini, "[client]\r\nServerIP=127.0.0.1\r\nServerPort=" + Server.Port + "\r\n");
            tdb.configIni = new BELVATRA.Common.IniFiles(ini);
            if (!tdb.LoadInit())
            {
                throw new Exception("tdb.LoadInit failed");
            }
            RegInfo regInfo = null;
            TWFUserInfo user = null;
            TWFPart part = null;
            TWFDuty duty = null;
            tblOffer offer = null;
            string menuNbList = "";
            string partTypeID = "";
            string msg = "";
            DataTable menu = null;
            if (!tdb.bllUserInfoMgr.LoginUser("admin", "admin", ref regInfo, ref user, ref part, ref duty, ref offer, ref menuNbList, ref partTypeID, ref menu, ref msg, false))
            {
                throw new Exception("login failed: " + msg);
            }
            dtMenu = menu;
            IXVANOR.frmLogin.SetLoginInfo(regInfo ?? new RegInfo(), user, part, duty, offer, menuNbList, partTypeID);
            loginInfo.loginRegInfo.MenuNbList = menuNbList;
        }

        public void Dispose()
        {
            Server.Dispose();
            Db.Dispose();
        }
    }

    /// <summary>Drives the screens: pumps the message loop, presses buttons, answers the dialogs they open.</summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes (tMessage) answered so far.</summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>Exceptions that escaped the screens' event handlers (WinForms would show its error dialog).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        private static readonly List<KeyValuePair<Type, Action<Form>>> handlers = new List<KeyValuePair<Type, Action<Form>>>();
        private static readonly HashSet<Form> handled = new HashSet<Form>();
        private static System.Windows.Forms.Timer timer;

        /// <summary>Runs _body on its own STA thread with a message loop helper, rethrowing what it throws.</summary>
        public static void Run(Action _body)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                try
                {
                    Application.ThreadException += (s, e) => Errors.Add(e.Exception);
                    timer = new System.Windows.Forms.Timer();
                    timer.Interval = 50;
                    timer.Tick += Tick;
                    timer.Start();
                    _body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                    foreach (Form f in new List<Form>(OpenForms()))
                    {
                        try { f.Close(); } catch { }
                    }
                    handlers.Clear();
                    handled.Clear();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        private static List<Form> OpenForms()
        {
            List<Form> lst = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                lst.Add(f);
            }
            return lst;
        }

        /// <summary>The next form of type T that opens gets _act (run once, from the message loop).</summary>
        public static void When<T>(Action<T> _act) where T : Form
        {
            handlers.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => _act((T)f)));
        }

        /// <summary>The next picker of type T that opens looks up _Query and takes the first row it lists.</summary>
        public static void Pick<T>(string _Query) where T : Form
        {
            When<T>(f =>
            {
                Get<DevComponents.DotNetBar.Controls.TextBoxX>(f, "txtQuery").Text = _Query;
                Click(f, "btnQuery");
                Get<DevComponents.DotNetBar.Controls.DataGridViewX>(f, "dgData").Rows[0].Selected = true;
                Click(f, "btnOK");
            });
        }

        private static void Tick(object sender, EventArgs e)
        {
            foreach (Form f in OpenForms())
            {
                if (!f.Visible || handled.Contains(f))
                {
                    continue;
                }
                BELVATRA.Lib.MessageBox.frmMessageBox box = f as BELVATRA.Lib.MessageBox.frmMessageBox;
                if (box != null)
                {
                    handled.Add(f);
                    Messages.Add(box.strBody);
                    box.DialogResult = (box.MsgBoxButtons == MessageBoxButtons.YesNo || box.MsgBoxButtons == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                    return;
                }
                for (int i = 0; i < handlers.Count; i++)
                {
                    if (handlers[i].Key.IsInstanceOfType(f))
                    {
                        Action<Form> act = handlers[i].Value;
                        handlers.RemoveAt(i);
                        handled.Add(f);
                        Form form = f;
                        form.BeginInvoke((MethodInvoker)delegate { act(form); });
                        return;
                    }
                }
            }
        }

        /// <summary>Lets the screen process its pending messages for about _ms milliseconds.</summary>
        public static void Pump(int _ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(_ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A control or field of a screen, by its name in the code.</summary>
        public static T Get<T>(object _form, string _name)
        {
            for (Type t = _form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(_name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null)
                {
                    return (T)fi.GetValue(_form);
                }
            }
            throw new MissingFieldException(_form.GetType().Name, _name);
        }

        public static void Click(object _form, string _button)
        {
            Get<Button>(_form, _button).PerformClick();
        }

        /// <summary>Double-clicks a cell of a grid.</summary>
        public static void DoubleClickCell(DataGridView _grid, int _col, int _row)
        {
            _grid.CurrentCell = _grid.Rows[_row].Cells[_col];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_grid, new object[] { new DataGridViewCellEventArgs(_col, _row) });
        }

        /// <summary>Presses the "..." button of a TextBoxX.</summary>
        public static void PressCustom(object _form, string _textBox)
        {
            object box = Get<object>(_form, _textBox);
            box.GetType().GetMethod("OnButtonCustomClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>Presses a command of a tToolBar16 ("btnAdd", "btnSave" ...).</summary>
        public static void Toolbar(object _form, string _toolbar, string _button)
        {
            Control bar = Get<Control>(_form, _toolbar);
            foreach (Control c in bar.Controls)
            {
                ToolStrip strip = c as ToolStrip;
                if (strip != null && strip.Items.ContainsKey(_button))
                {
                    strip.Items[_button].PerformClick();
                    return;
                }
            }
            throw new MissingMemberException(_toolbar, _button);
        }

        /// <summary>Answers the next file dialog of _dialog: types _File as its file name and presses Open.</summary>
        public static void AnswerFileDialog(FileDialog _dialog, string _File)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Visible && f.GetType().Assembly == typeof(Form).Assembly && f.GetType() != typeof(Form))
                    {
                        timer.Stop();
                        System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(_dialog)).Text = _File;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(_dialog)).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>The text of the balloon tip (tMessage.MsgTip) last set on _control.</summary>
        public static string TipOf(Control _control)
        {
            object owner = typeof(BELVATRA.Lib.MessageBox.tMessage).GetField("tFrm", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            object balloon = owner.GetType().GetField("balloonTip1", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
            Dictionary<Control, string> texts = (Dictionary<Control, string>)balloon.GetType().GetField("texts", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(balloon);
            string text;
            return texts.TryGetValue(_control, out text) ? text : null;
        }
    }
}
