using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MenuClass;

namespace ApplyManage.Tests
{
    /// <summary>
    /// Runs the bank's stand-in inside the test process, reads what it printed, and opens the
    /// program's forms from the main window's menu as a user does.
    /// </summary>
    static class Bank
    {
        private static readonly StringWriter Printed = new StringWriter();

        static Bank()
        {
            Console.SetOut(TextWriter.Synchronized(Printed));
            new Thread(BankServer.Program.Main) { IsBackground = true }.Start();
            Stopwatch watch = Stopwatch.StartNew();
            while (!Printed.ToString().Contains("银行服务器已启动") && watch.ElapsedMilliseconds < 10000)
                Thread.Sleep(50);
        }

        /// <summary>The packages the bank has received so far.</summary>
        public static string[] Packages
        {
            get
            {
                const string mark = "收到报文：";
                return Printed.ToString().Split('\n').Where(l => l.StartsWith(mark))
                    .Select(l => l.Substring(mark.Length).TrimEnd('\r')).ToArray();
            }
        }

        /// <summary>Clicks the main window's menu entry and returns the form it opened.</summary>
        public static T OpenFromMenu<T>(string entry) where T : Form
        {
            FormMainInfo main = FormMainInfo.Instance;
            main.Show();
            main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == entry).PerformClick();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>A control the form keeps in a private field.</summary>
        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }
    
        /// <summary>Types the text into the box, a character message a key.</summary>
        public static void Type(Control box, string text)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char key in text)
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
        }

        /// <summary>Runs the action, handing each form it opens meanwhile to the answer; returns how many it answered.</summary>
        public static int Answering(Action action, Func<Form, bool> answer)
        {
            int answered = 0;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        if (form.Visible && answer(form))
                            answered++;
                };
                timer.Start();
                action();
            }
            return answered;
        }

        /// <summary>Closes a message box.</summary>
        public static bool CloseMessageBox(Form form)
        {
            if (!form.GetType().Name.Contains("MessageBox"))
                return false;
            form.Close();
            return true;
        }
    }
}
