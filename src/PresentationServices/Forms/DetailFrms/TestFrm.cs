/*
 * A WinForms window that docks a DevExpress report design panel over its whole client area and,
 * when the form loads, opens a new rptCNPS report in that panel for editing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;

namespace ELVELIA.PresentationServices.Forms.DetailFrms
{
	public class TestFrm : Form
	{
		private IContainer components;
		private XRDesignPanel xrDesignPanel1;

		public TestFrm()
		{
			InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		private void xrDesignPanel1_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Runs on Load, after InitializeComponent has created the panel, so OpenReport has a
		/// target.
		/// </summary>
		private void TestFrm_Load(object sender, EventArgs e)
		{
			var rptCnps = new WindowsFormsApplication1.rptCNPS();

			this.xrDesignPanel1.OpenReport(rptCnps);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.xrDesignPanel1 = new XRDesignPanel();
			((ISupportInitialize)this.xrDesignPanel1).BeginInit();
			this.SuspendLayout();
			// 
			// xrDesignPanel1
			// 
			this.xrDesignPanel1.Dock = DockStyle.Fill;
			this.xrDesignPanel1.Location = new Point(0, 0);
			this.xrDesignPanel1.Name = "xrDesignPanel1";
			this.xrDesignPanel1.Padding = new Padding(1, 1, 1, 1);
			this.xrDesignPanel1.Size = new Size(531, 305);
			this.xrDesignPanel1.TabIndex = 1;
			this.xrDesignPanel1.Paint += new PaintEventHandler(this.xrDesignPanel1_Paint);
			// 
			// TestFrm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.WhiteSmoke;
			this.ClientSize = new Size(531, 305);
			this.Controls.Add(this.xrDesignPanel1);
			this.Name = "TestFrm";
			this.Text = "Report designer";
			this.Load += new EventHandler(this.TestFrm_Load);
			((ISupportInitialize)this.xrDesignPanel1).EndInit();
			this.ResumeLayout(false);
		}
	}
}
