// Stand-in for DevExpress XtraEditors: TextEdit, MemoEdit and ButtonEdit on a WinForms TextBox, with the fixed RegEx masks the project uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// TextEdit and MemoEdit are WinForms TextBoxes. ButtonEdit is a panel holding a TextBox and a
    /// row of WinForms buttons, rebuilt from Properties.Buttons on every Changed. Each key press in
    /// an editor with a RegEx mask goes through MaskHelper, which parses the mask once into
    /// equal-length token sequences. It overwrites the character at the caret, rejects a character
    /// that no sequence accepts and fills in literal positions itself.
    /// </summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit _properties;

        public TextEdit()
        {
            _properties = CreateProperties();
            _properties.Changed += (s, e) => ApplyProperties();
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties { get { return _properties; } }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // EditValue always reads back as the box's text string, so an int or DateTime set here
            // comes back as text. DevExpress keeps the assigned object until the user edits it.
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }
        }

        protected virtual void ApplyProperties()
        {
            ReadOnly = _properties.ReadOnly;
            PasswordChar = _properties.PasswordChar;
            // A MaxLength of zero leaves any earlier limit in place, whereas in DevExpress zero
            // means no limit. DisplayFormat and EditFormat are not applied to the shown text.
            if (_properties.MaxLength > 0) MaxLength = _properties.MaxLength;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
            _properties.RaiseEditValueChanged(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            _properties.RaiseClick(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !ReadOnly) MaskHelper.HandleKeyPress(this, _properties.Mask, e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
            WordWrap = true;
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.Appearance.Options.UseBackColor) BackColor = Properties.Appearance.BackColor;
        }
    }

    /// <summary>A text box with the editor's buttons on its right; a click on one raises ButtonClick.</summary>
    public class ButtonEdit : Panel
    {
        private readonly TextBox _box = new TextBox();
        private readonly FlowLayoutPanel _buttonPanel = new FlowLayoutPanel();
        private readonly RepositoryItemButtonEdit _properties = new RepositoryItemButtonEdit();

        public ButtonEdit()
        {
            _box.Dock = DockStyle.Fill;
            _buttonPanel.Dock = DockStyle.Right;
            _buttonPanel.AutoSize = true;
            _buttonPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _buttonPanel.WrapContents = false;
            _buttonPanel.Margin = Padding.Empty;
            _buttonPanel.Padding = Padding.Empty;
            Controls.Add(_box);
            Controls.Add(_buttonPanel);
            Size = new Size(100, 20);

            _box.TextChanged += (s, e) => { OnTextChanged(e); EditValueChanged?.Invoke(this, e); };
            _box.KeyDown += (s, e) => OnKeyDown(e);
            _box.KeyUp += (s, e) => OnKeyUp(e);
            _box.KeyPress += (s, e) =>
            {
                OnKeyPress(e);
                if (!e.Handled && !_box.ReadOnly) MaskHelper.HandleKeyPress(_box, _properties.Mask, e);
            };
            _box.Click += (s, e) => { OnClick(e); _properties.RaiseClick(this, e); };
            _box.DoubleClick += (s, e) => OnDoubleClick(e);
            _properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemButtonEdit Properties { get { return _properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event EventHandler EditValueChanged;

        public override string Text
        {
            get { return _box.Text; }
            set { _box.Text = value; }
        }

        public object EditValue
        {
            get { return _box.Text; }
            set { _box.Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }
        }

        public new bool Focus() { return _box.Focus(); }

        public void SelectAll() { _box.SelectAll(); }

        protected virtual void OnButtonClick(ButtonPressedEventArgs e) { ButtonClick?.Invoke(this, e); }

        private void ApplyProperties()
        {
            _box.ReadOnly = _properties.ReadOnly;
            _box.PasswordChar = _properties.PasswordChar;
            _buttonPanel.SuspendLayout();
            _buttonPanel.Controls.Clear();
            foreach (EditorButton eb in _properties.Buttons)
            {
                if (!eb.Visible) continue;
                EditorButton captured = eb;
                Button b = new Button();
                b.Text = eb.Image == null ? eb.DisplayText : "";
                b.Image = eb.Image;
                b.Enabled = eb.Enabled;
                b.Margin = Padding.Empty;
                b.Padding = Padding.Empty;
                b.FlatStyle = FlatStyle.System;
                b.Size = new Size(eb.Width > 0 ? eb.Width : 22, Math.Max(16, Height));
                b.TabStop = false;
                b.Click += (s, e) => OnButtonClick(new ButtonPressedEventArgs(captured));
                _buttonPanel.Controls.Add(b);
            }
            _buttonPanel.ResumeLayout();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            foreach (Control b in _buttonPanel.Controls) b.Height = Math.Max(16, Height);
        }
    }

    /// <summary>Keeps typing inside fixed-length RegEx masks such as "[0-2][0-9]:[0-6][0-9]" or "([0-1][0-9]|2[0-3]):[0-5][0-9]" (literals are filled in).</summary>
    internal static class MaskHelper
    {
        private sealed class Token
        {
            public char Literal;
            public bool IsLiteral;
            public string Ranges; // pairs of chars: from,to
        }

        private static readonly Dictionary<string, List<List<Token>>> _cache = new Dictionary<string, List<List<Token>>>();

        /// <summary>The token sequences the mask allows, one per choice of its groups' alternatives, all of one length; null when the mask is not of that kind.</summary>
        private static List<List<Token>> Parse(string mask)
        {
            List<List<Token>> result;
            if (_cache.TryGetValue(mask, out result)) return result;
            result = new List<List<Token>> { new List<Token>() };
            for (int i = 0; i < mask.Length && result != null; i++)
            {
                char c = mask[i];
                List<List<Token>> next = null;
                if (c == '[')
                {
                    int end = mask.IndexOf(']', i);
                    if (end < 0) { result = null; break; }
                    string body = mask.Substring(i + 1, end - i - 1);
                    string ranges = "";
                    for (int j = 0; j < body.Length; j++)
                    {
                        if (j + 2 < body.Length && body[j + 1] == '-') { ranges += body[j].ToString() + body[j + 2]; j += 2; }
                        else ranges += body[j].ToString() + body[j];
                    }
                    next = Single(new Token { Ranges = ranges });
                    i = end;
                }
                else if (c == '(')
                {
                    int end = mask.IndexOf(')', i);
                    if (end < 0) { result = null; break; }
                    next = new List<List<Token>>();
                    foreach (string alternative in mask.Substring(i + 1, end - i - 1).Split('|'))
                    {
                        List<List<Token>> sequences = Parse(alternative);
                        if (sequences == null) { next = null; break; }
                        next.AddRange(sequences);
                    }
                    if (next == null) { result = null; break; }
                    i = end;
                }
                else if (c == '\\' && i + 1 < mask.Length)
                {
                    char n = mask[++i];
                    if (n == 'd') next = Single(new Token { Ranges = "09" });
                    else if (char.IsLetter(n)) { result = null; break; }
                    else next = Single(new Token { IsLiteral = true, Literal = n });
                }
                else if ("()|*+?{}.^$".IndexOf(c) >= 0) { result = null; break; }
                else next = Single(new Token { IsLiteral = true, Literal = c });

                List<List<Token>> joined = new List<List<Token>>();
                foreach (List<Token> head in result)
                    foreach (List<Token> tail in next)
                        joined.Add(new List<Token>(head.Concat(tail)));
                result = joined;
            }
            if (result != null && result.Any(s => s.Count != result[0].Count)) result = null;
            _cache[mask] = result;
            return result;
        }

        private static List<List<Token>> Single(Token t)
        {
            return new List<List<Token>> { new List<Token> { t } };
        }

        private static bool Accepts(Token t, char c)
        {
            if (t.IsLiteral) return c == t.Literal;
            for (int i = 0; i + 1 < t.Ranges.Length; i += 2)
                if (c >= t.Ranges[i] && c <= t.Ranges[i + 1]) return true;
            return false;
        }

        /// <summary>Whether one sequence accepts every typed character before <paramref name="end"/> (a space is a place not yet typed).</summary>
        private static bool Fits(List<List<Token>> sequences, char[] text, int end)
        {
            return sequences.Any(s => Enumerable.Range(0, end).All(i => text[i] == ' ' || Accepts(s[i], text[i])));
        }

        public static void HandleKeyPress(TextBox box, MaskProperties mask, KeyPressEventArgs e)
        {
            // Only RegEx masks are enforced; Numeric, DateTime, Simple and the other types accept
            // any typing, where DevExpress applies them. A RegEx mask also accepts any typing if
            // Parse returns null for it, which happens when it uses quantifiers, '.', anchors, a
            // letter escape other than \d, or alternatives of different lengths.
            if (mask == null || mask.MaskType != MaskType.RegEx || string.IsNullOrEmpty(mask.EditMask)) return;
            if (char.IsControl(e.KeyChar)) return;
            List<List<Token>> sequences = Parse(mask.EditMask);
            if (sequences == null) return;
            List<Token> tokens = sequences[0];
            e.Handled = true;

            char[] text = box.Text.PadRight(tokens.Count).ToCharArray();
            if (text.Length > tokens.Count) Array.Resize(ref text, tokens.Count);
            int pos = box.SelectionStart;
            while (pos < tokens.Count && tokens[pos].IsLiteral)
            {
                if (e.KeyChar == tokens[pos].Literal) { text[pos] = tokens[pos].Literal; pos++; Set(box, text, pos); return; }
                text[pos] = tokens[pos].Literal;
                pos++;
            }
            if (pos >= tokens.Count) return;
            text[pos] = e.KeyChar;
            if (!Fits(sequences, text, pos + 1)) return;
            pos++;
            while (pos < tokens.Count && tokens[pos].IsLiteral) { text[pos] = tokens[pos].Literal; pos++; }
            Set(box, text, pos);
        }

        private static void Set(TextBox box, char[] text, int caret)
        {
            box.Text = new string(text).TrimEnd();
            box.SelectionStart = Math.Min(caret, box.Text.Length);
            box.SelectionLength = 0;
        }
    }
}
