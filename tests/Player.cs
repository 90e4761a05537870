/*
 * Gives the tests a scripted user. It fills and clicks the login form by control name, finds the
 * main window and its embedded game, and sends typed characters to whichever control has the
 * focus. It also reads the stored password straight from the SQLite users file. Tests run one at a
 * time because they share the open-forms list and the database files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HarfHazinesi.Tests
{
    // Uses the program's windows as a player does. MessageBox.Show waits for a click: each box that opens
    // is closed and its caption kept. At the end every window still open is closed.
    internal sealed class Player : IDisposable
    {
        public readonly List<string> Captions = new List<string>();
        /// <summary>
        /// A new name per Player keeps each test's account apart in the shared users table: u
        /// followed by ten hex digits.
        /// </summary>
        public readonly string Username = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// A Forms timer ticks on the UI thread even inside the modal loop of MessageBox.Show, so
        /// boxes opened by a click get closed while that click is still running.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public Player()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
        }
        public readonly FormLogin LoginForm = new FormLogin();
        public void Fill(string password, string favObject)
        {
            LoginForm.Show();
            LoginForm.Controls["txtUsername"].Text = Username;
            LoginForm.Controls["txtPassword"].Text = password;
            LoginForm.Controls["txtFavObject"].Text = favObject;
        }
        public void Click(string button)
        {
            ((Button)LoginForm.Controls[button]).PerformClick();
            // PerformClick runs the handler, and DoEvents then lets pending work such as showing
            // the main window finish before the test checks.
            Application.DoEvents();
        }
        public FormMain MainWindow()
        {
            // The newest main window, or null before any login has succeeded.
            return Application.OpenForms.OfType<FormMain>().LastOrDefault();
        }
        public void SignUp()
        {
            Fill("pw", "kalem");
            Click("btnSignUp");
        }
        // What tblUsers holds as the player's password, read from the SQLite file behind the stand-in.
        public object StoredPassword()
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Application.StartupPath + "/database/dbUsers.mdb"))
            using (SqliteCommand cmd = new SqliteCommand("select userPassword from tblUsers where username = @name", connection))
            {
                cmd.Parameters.AddWithValue("@name", Username);
                connection.Open();
                return cmd.ExecuteScalar();
            }
        }
        public FormMain SignUpAndLogIn()
        {
            SignUp();
            Click("btnLogin");
            return MainWindow();
        }
        public static FormGame Game(FormMain main)
        {
            // The game is the one control FormMain puts into the panel, at index 0.
            return (FormGame)main.Controls["pnlControl"].Controls[0];
        }
        private static Control Focused(Control control)
        {
            // Depth-first search for the focused control, giving null when nothing in the tree has
            // the focus.
            return control.Focused ? control : control.Controls.Cast<Control>().Select(Focused).FirstOrDefault(c => c != null);
        }
        // A key typed: the character reaches the control that has the focus in the window, as X11 hands it on.
        public static void Type(Control form, string keys)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char key in keys)
            {
                // The target is found again for each key, since a key such as Enter can move the
                // focus.
                Control target = Focused(form.TopLevelControl) ?? form;
                // 0x0102 is WM_CHAR, and WndProc is protected, so it is reached by reflection.
                wndProc.Invoke(target, new object[] { Message.Create(target.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
                Application.DoEvents();
            }
        }
        public static bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checks once more, so a condition that turned true right at the deadline still
            // counts.
            return condition();
        }
        public void Dispose()
        {
            timer.Dispose();
            // Closing every open form, the hidden login form included, keeps one test's windows
            // out of the next test's OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !f.IsDisposed).ToList())
                form.Close();
        }
    }
}
