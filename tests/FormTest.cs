using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;
using Xunit;

// The forms share static state (the logged-in user, the data directory) and one X display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalmeVik.GBMMS.Windows.Member.Tests
{
    /// <summary>
    /// Each test gets its own database file in a new temporary folder and an administrator logged in.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "gbmms-" + Guid.NewGuid().ToString("N"));
        protected readonly MemberCardFCD Fcd = new MemberCardFCD();

        protected FormTest()
        {
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            UserLogin.UserID = 1;
            UserLogin.UserName = "admin";
            UserLogin.RoleID = 0;
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        protected MemberCard AddMember(string identityCard, string id, string name, float cash, float fraction, string cardState = "0")
        {
            MemberCard card = new MemberCard
            {
                IdentityCard = identityCard, Id = id, Name = name, Sex = true, Birthday = new DateTime(1980, 1, 2),
                Telephone = "010-1234", Mobilephone = "139" + id, Address = "", IsEffective = cardState == "0",
                Fraction = fraction, Cash = cash, Discount = 100, LoginDate = DateTime.Today,
                StateChangeDate = new DateTime(1753, 1, 1), Remarks = "", Worker = "admin", CardState = cardState
            };
            Fcd.Insert(card);
            return card;
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// Shows the member window of the logged-in user, its list loaded, with the given row selected.
        /// </summary>
        protected static MemberCardFrm ShowMemberWindow(int row = 0)
        {
            MemberCardFrm frm = new MemberCardFrm();
            frm.Show();
            Application.DoEvents();
            DataGridView grid = Field<DataGridView>(frm, "dgveMemberCard");
            if (grid.Rows.Count > row)
                grid.CurrentCell = grid.Rows[row].Cells["Name"];
            return frm;
        }
    }

    /// <summary>
    /// Answers the modal forms that open while it lives, in order: each answer runs once, on the next
    /// modal form that shows. A form with no answer left is cancelled. Texts records each form's
    /// message (a message box) or title.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Queue<Action<Form>> answers;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (!seen.Add(form))
                        continue;
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Texts.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    Action<Form> answer = this.answers.Count > 0 ? this.answers.Dequeue() : Press(DialogResult.Cancel);
                    // Run outside the tick, so an answer that opens another modal form does not block the timer.
                    form.BeginInvoke(answer, form);
                }
            };
            timer.Start();
        }

        public static Action<Form> Press(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
