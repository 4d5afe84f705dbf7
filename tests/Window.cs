using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using POS_PC_MultiPayment_Simulator;

namespace Tests
{
    /// <summary>
    /// The real frmMain, shown and driven through its controls. A timer closes every message box
    /// the form opens, so that a click returns, and keeps the message with the status line shown
    /// under it at that moment.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly frmMain Form = new frmMain();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> StatusAtMessage = new List<string>();
        readonly Timer closer = new Timer { Interval = 50 };

        public Window()
        {
            Form.Show();
            closer.Tick += CloseMessageBoxes;
            closer.Start();
        }

        void CloseMessageBoxes(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => !(open is frmMain)).ToList())
            {
                // Mono's message box draws its text itself and keeps it in this field.
                Messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                StatusAtMessage.Add(Text("lbShowMsg"));
                open.Close();
            }
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public DataGridView Grid => Get<DataGridView>("dataGridView1");

        public string Text(string name) => Get<Control>(name).Text;

        public void Type(string name, string text) => Get<Control>(name).Text = text;

        public void Choose(string name, string item) => Get<ComboBox>(name).SelectedItem = item;

        public void Click(string name) => Get<Button>(name).PerformClick();

        public void AddRow(string accountId, string amount, string payerId)
        {
            Type("txtAccountId", accountId);
            Type("txtAmount", amount);
            Type("txtPayerId", payerId);
            Click("btAdd");
        }

        public void Dispose()
        {
            closer.Dispose();
            Form.Dispose();
        }
    }
}
