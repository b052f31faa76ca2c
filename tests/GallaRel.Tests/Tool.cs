using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GallaRel.Tests
{
    /// <summary>
    /// Starts the tool as Program does, beside the real stand-ins, and drives it as a user would.
    /// </summary>
    static class Tool
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        // Two stored licenses, the later expiry first, so that sorting shows.
        public const string Storage =
            "FID-1001|ACT-2024-000111|Prevue Pro|5-Mar-2027\n" +
            "FID-1002|ACT-2024-000222|Viewer-Lite Plus|1-Jan-2026\n";

        // Writes trusted storage, then makes the form from the command line as Program does and shows it.
        public static Form2 Start(params string[] args)
        {
            File.WriteAllText(Path.Combine(Folder, "trustedstorage.txt"), Storage);
            Form2 form = Program.CreateForm(args);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        // A user's click on a control that has no PerformClick, such as a header label or a check box.
        public static void ClickOn(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // A user's typing in a combo box's edit field: unlike setting Text, it keeps the case of a stored item.
        public static void Type(ComboBox box, string text)
        {
            ((Control)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box)).Text = text;
        }

        public static string[] Items(Form2 form, string name)
        {
            return Find<ComboBox>(form, name).Items.Cast<string>().ToArray();
        }

        // Runs action; the first form other than the tool that opens meanwhile (a dialog or a message box) is handed to answer.
        // Returns that form's text: a message box's message, or else its labels', one a line.
        public static string Answering(Action<Form> answer, Action action)
        {
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            string text = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Form2) && !open.Contains(f) && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                text = message != null ? (string)message.GetValue(dialog)
                    : string.Join("\n", All(dialog).OfType<Label>().Select(l => l.Text));
                answer(dialog);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }

        public static string Closing(Action action)
        {
            return Answering(dialog => dialog.Close(), action);
        }

        // Answers a file dialog with file: the empty ComboBox is the file name, then Save or Open.
        public static void ChooseFile(Form dialog, string file)
        {
            All(dialog).OfType<ComboBox>().First(c => c.Text == "").Text = file;
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        [DllImport("libc")]
        static extern int dup(int fd);

        [DllImport("libc")]
        static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        static extern int close(int fd);

        // What a console run of the utility prints goes to this process's descriptors 1 and 2:
        // they point at a file while action runs.
        public static string Console(Action action)
        {
            string file = Path.GetTempFileName();
            int out1 = dup(1), out2 = dup(2);
            using (FileStream capture = new FileStream(file, FileMode.Create))
            {
                int fd = (int)capture.SafeFileHandle.DangerousGetHandle();
                dup2(fd, 1);
                dup2(fd, 2);
                try
                {
                    action();
                }
                finally
                {
                    dup2(out1, 1);
                    dup2(out2, 2);
                    close(out1);
                    close(out2);
                }
            }
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }
    }
}
