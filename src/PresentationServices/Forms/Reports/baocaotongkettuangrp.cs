/*
 * A dialog that lets the user pick a month and up to five week ranges, as day numbers, for the
 * weekly GRP summary. On load it shows the month in time, or today when time is unset, and
 * FillWeeks splits that month into weeks that end on Sundays; changing the month splits it again.
 * The user may then edit the day numbers. Accept keeps the usable rows, sets time to the first of
 * the month, sets xem and closes with OK, so the caller reads these fields after the dialog
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ELVELIA.PresentationServices.Forms.Reports
{
    /// <summary>
    /// Picks the weeks of the weekly GRP summary: for the month of <see cref="time"/>, the first
    /// and last day of up to five weeks (Monday to Sunday by default). "Xem" sets
    /// <see cref="xem"/> and hands the days back in <see cref="stuan"/> and <see cref="etuan"/>.
    /// </summary>
    public class baocaotongkettuangrp : Form
    {
        public DateTime time;
        public List<int> stuan = new List<int>();
        public List<int> etuan = new List<int>();
        public bool xem;

        private readonly DateTimePicker _month = new DateTimePicker();
        private readonly NumericUpDown[] _starts = new NumericUpDown[5];
        private readonly NumericUpDown[] _ends = new NumericUpDown[5];

        public baocaotongkettuangrp()
        {
            Text = "Báo cáo tổng kết GRP theo tuần";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 250);

            Controls.Add(new Label { Text = "Tháng", Location = new Point(12, 15), AutoSize = true });
            _month.Format = DateTimePickerFormat.Custom;
            _month.CustomFormat = "MM/yyyy";
            _month.ShowUpDown = true;
            _month.Location = new Point(110, 12);
            _month.Width = 100;
            _month.ValueChanged += (s, e) => FillWeeks();
            Controls.Add(_month);

            for (int i = 0; i < 5; i++)
            {
                int y = 45 + i * 30;
                Controls.Add(new Label { Text = string.Format("Tuần {0}: từ ngày", i + 1), Location = new Point(12, y + 3), AutoSize = true });
                // A value of 0 marks a row as unused. FillWeeks leaves rows at 0 when the month
                // has fewer weeks, and Accept skips them.
                _starts[i] = new NumericUpDown { Minimum = 0, Maximum = 31, Location = new Point(110, y), Width = 50 };
                Controls.Add(_starts[i]);
                Controls.Add(new Label { Text = "đến", Location = new Point(170, y + 3), AutoSize = true });
                _ends[i] = new NumericUpDown { Minimum = 0, Maximum = 31, Location = new Point(205, y), Width = 50 };
                Controls.Add(_ends[i]);
            }

            Button view = new Button { Text = "Xem", Location = new Point(110, 205), Width = 80 };
            view.Click += (s, e) => { Accept(); };
            Controls.Add(view);
            // Closing through this button leaves xem, stuan, etuan and time as they were before
            // the dialog opened.
            Button close = new Button { Text = "Đóng", Location = new Point(200, 205), Width = 80, DialogResult = DialogResult.Cancel };
            Controls.Add(close);
            AcceptButton = view;
            CancelButton = close;

            Load += (s, e) =>
            {
                // FillWeeks is also called directly, so the rows are filled even when setting
                // Value raises no ValueChanged because the value did not change.
                _month.Value = time == DateTime.MinValue ? DateTime.Today : time;
                FillWeeks();
            };
        }

        /// <summary>
        /// Splits the chosen month into Monday-to-Sunday weeks; weeks past the fifth are joined to
        /// the fifth, unused rows stay 0.
        /// </summary>
        private void FillWeeks()
        {
            DateTime first = new DateTime(_month.Value.Year, _month.Value.Month, 1);
            int days = DateTime.DaysInMonth(first.Year, first.Month);
            int week = 0;
            // Every row is reset before the split, so rows left over from a longer month do not
            // linger.
            foreach (NumericUpDown n in _starts) n.Value = 0;
            foreach (NumericUpDown n in _ends) n.Value = 0;
            _starts[0].Value = 1;
            for (int d = 1; d <= days; d++)
            {
                _ends[week].Value = d;
                DayOfWeek dow = first.AddDays(d - 1).DayOfWeek;
                // d < days stops an empty week from opening after a month-ending Sunday. week < 4
                // keeps the index inside the five rows, so later days only extend row 5. Example:
                // a 31-day month starting on a Saturday has Sundays on 2, 9, 16, 23 and 30. That
                // gives 1–2, 3–9, 10–16, 17–23 and 24–31.
                if (dow == DayOfWeek.Sunday && d < days && week < 4)
                {
                    week++;
                    _starts[week].Value = d + 1;
                }
            }
        }

        private void Accept()
        {
            stuan = new List<int>();
            etuan = new List<int>();
            for (int i = 0; i < 5; i++)
            {
                // Valid rows are added in order, so stuan[i] and etuan[i] always form one pair.
                // The two lists can hold fewer than five pairs.
                if (_starts[i].Value <= 0 || _ends[i].Value < _starts[i].Value)
                {
                    continue;
                }
                stuan.Add((int)_starts[i].Value);
                etuan.Add((int)_ends[i].Value);
            }
            // With no usable row, the dialog stays open and xem is left unset.
            if (stuan.Count == 0)
            {
                MessageBox.Show("Hãy nhập ít nhất một tuần.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            time = new DateTime(_month.Value.Year, _month.Value.Month, 1);
            xem = true;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
