// Stand-in for the host client's launch, sign-in session, licensing, messages and small framework helpers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Core
{
    public class Session
    {
        // No module is licensed here, and nothing can make one licensed.
        public bool ModuleLicensed(Erp.License.ErpLicensableModules module)
        {
            return false;
        }
    }
}

namespace Erp.License
{
    public enum ErpLicensableModules
    {
        AdvancedMaterialManagement
    }
}

namespace Epicor.Utilities
{
    public static class StringExtensions
    {
        public static bool KeyEquals(this string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace Ice.Lib.Framework
{
    // What the host starts: it signs in, then lets the plug-in make its transaction and form.
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public Ice.Core.Session Session { get; } = new Ice.Core.Session();

        protected abstract void InitializeLaunch();

        public EpiBaseForm Start()
        {
            InitializeLaunch();
            return lForm;
        }
    }

    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "getNew", "Creating a new record..." },
            { "retrievingData", "Retrieving data..." },
            { "ExtractCode", "Extract Code" },
            { "SegmentNum", "Segments" },
            { "ExtractRules", "Extract Rules" },
            { "EventDeregError", "Could not remove the event handlers of " },
        };

        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    // A modeless message window: it stays open until OK, the caller goes on at once.
    public static class EpiMessageBox
    {
        public static void Show(string text)
        {
            Form form = new Form
            {
                Name = "MessageForm", Text = "Message", FormBorderStyle = FormBorderStyle.FixedDialog,
                MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen
            };
            Size size = TextRenderer.MeasureText(text, form.Font, new Size(400, 0), TextFormatFlags.WordBreak);
            Label label = new Label { Name = "lblMessage", Text = text, Location = new Point(12, 12), Size = new Size(size.Width + 4, size.Height + 4) };
            Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Size = new Size(75, 25) };
            int width = Math.Max(label.Right + 12, 200);
            ok.Location = new Point(width - ok.Width - 12, label.Bottom + 12);
            ok.Click += (s, e) => form.Close();
            form.Controls.Add(label);
            form.Controls.Add(ok);
            form.AcceptButton = ok;
            form.ClientSize = new Size(width, ok.Bottom + 12);
            // The host's own message box is modal and holds the caller until it is closed; this
            // one does not.
            form.Show();
        }
    }

    // Keeps the view groups a form offers to the change log viewer.
    public class ChangeLogHelper
    {
        public ChangeLogHelper(Form form)
        {
            if (form is EpiBaseForm baseForm)
                baseForm.ChangeLog = this;
        }

        internal Dictionary<string, EpiDataView[]> Groups { get; } = new Dictionary<string, EpiDataView[]>();

        public void AddChangeLogViewGroup(string name, EpiDataView[] views)
        {
            Groups[name] = views;
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans)
        {
            Transaction = trans;
        }

        internal EpiTransaction Transaction { get; }
    }
}
