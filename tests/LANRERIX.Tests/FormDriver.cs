using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LANRERIX.Tests
{
    /// <summary>
    /// Runs the main form as Program creates it, against a TPService started for the test, and
    /// answers the message boxes and dialogs it opens: each message box is recorded, then
    /// answered with the next queued button text, or with its first button.
    /// </summary>
    public class FormDriver : IDisposable
    {
        public PropertieForm Form;
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> Answers = new Queue<string>();
        /// <summary>Handles any other modal window; answers whether it did.</summary>
        public Func<Form, bool> OnDialog;
        private readonly Process _service;
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        /// <summary>Starts TPService with the USB controllers, or none with -1, then the form.</summary>
        public FormDriver(int usbControllers)
        {
            _service = usbControllers < 0 ? null : StartService(usbControllers);
            _timer.Interval = 100;
            _timer.Tick += AnswerDialogs;
            _timer.Start();
            Form = new PropertieForm();
            Form.Show();
            Pump();
        }

        public static Process StartService(int usbControllers)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "TPService.exe " + usbControllers);
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            p.StandardOutput.ReadLine();
            Thread drain = new Thread(delegate() { p.StandardOutput.ReadToEnd(); });
            drain.IsBackground = true;
            drain.Start();
            return p;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(PropertieForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>A field of a listed controller (PreviousRegs, MovingRegs, ...), the selected one by default.</summary>
        public T Item<T>(string field, int index = -1)
        {
            ComboBox list = Get<ComboBox>("CmbControler");
            object item = index < 0 ? list.SelectedItem : list.Items[index];
            return (T)item.GetType().GetField(field).GetValue(item);
        }

        /// <summary>The items of the controller list, as shown.</summary>
        public string List()
        {
            List<string> items = new List<string>();
            foreach (object item in Get<ComboBox>("CmbControler").Items)
            {
                items.Add(item.ToString());
            }
            return string.Join(", ", items.ToArray());
        }

        public void Select(int controller)
        {
            Get<ComboBox>("CmbControler").SelectedIndex = controller;
            Pump();
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump();
        }

        /// <summary>Checks a radio button, as a click on it does.</summary>
        public void Check(string radio)
        {
            Get<RadioButton>(radio).Checked = true;
            Pump();
        }

        public void Pump()
        {
            DateTime end = DateTime.Now.AddMilliseconds(300);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>The messages shown so far, one a line, and forgets them.</summary>
        public string TakeMessages()
        {
            string all = string.Join("\n", Messages.ToArray());
            Messages.Clear();
            return all;
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(OpenForms()))
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(MessageOf(f));
                    string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                    foreach (Control c in f.Controls)
                    {
                        if (c is Button && (answer == null || c.Text == answer))
                        {
                            ((Button)c).PerformClick();
                            break;
                        }
                    }
                }
                else if (f.Modal && OnDialog != null)
                {
                    OnDialog(f);
                }
            }
        }

        /// <summary>A message box's caption and text, as "caption: text".</summary>
        public static string MessageOf(Form messageBox)
        {
            return messageBox.Text + ": " + messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messageBox);
        }

        public static IEnumerable<Form> OpenForms()
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            return forms;
        }

        public void StopService()
        {
            if (_service != null && !_service.HasExited)
            {
                _service.Kill();
                _service.WaitForExit();
            }
        }

        public void Dispose()
        {
            Answers.Enqueue("No");
            Form.Close();
            Pump();
            _timer.Stop();
            StopService();
        }
    }
}
