/*
 * Shows a borderless modal dialog that collects a username, phone number, mobile number, full name
 * and role, then passes them to the injected clientLogic's AddUser. The form's DialogResult tells
 * the caller the outcome: Yes when the returned Error is empty, and Cancel on failure or when the
 * user cancels. Both insert outcomes clear the text boxes before closing the form and then show a
 * message box.
 */
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AuthGateway.AdminGUI
{
	public class FrmAdduser : Form
	{
		private Variables clientLogic;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox TxtUsername;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.TextBox TxtPhone;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.TextBox TxtMobile;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.TextBox TxtFullname;
		private System.Windows.Forms.Button BtnInsert;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.ComboBox CboUserType;
		private System.Windows.Forms.Button BtnCancel;

		public FrmAdduser(Variables clientLogic)
		{
			this.clientLogic = clientLogic;
			InitializeComponent();
			// InitializeComponent already adds both roles; clearing first keeps each from being
			// listed twice.
			CboUserType.Items.Clear();
			CboUserType.Items.Add("Administrator");
			CboUserType.Items.Add("User");
		}
		
		private void BtnInsert_Click(object sender, System.EventArgs e)
		{
			// Any non-empty Error counts as failure; null or empty means stored. With no role
			// picked, the DropDownList passes an empty Text.
			if (string.IsNullOrEmpty(clientLogic.AddUser(TxtUsername.Text, TxtPhone.Text, TxtMobile.Text, TxtFullname.Text, CboUserType.Text).Error)) {
				ClearBoxes();
				this.DialogResult = DialogResult.Yes;
				Close();
				// The form is already hidden here, but ShowDialog cannot return to the caller
				// until this message box is dismissed and the handler finishes.
				Interaction.MsgBox("Record inserted.", MsgBoxStyle.Information, null);
			} else {
				// The button's designer-set DialogResult of Yes is applied before this handler
				// runs, so the Cancel assigned below is what the caller sees.
				ClearBoxes();
				// A failed insert returns Cancel, the same result as the Cancel button, so the
				// caller cannot tell them apart.
				this.DialogResult = DialogResult.Cancel;
				Close();
				Interaction.MsgBox("Insertion Failed.", MsgBoxStyle.Critical, null);
			}
			
		}
		
		public void ClearBoxes()
		{
			// All four text boxes are added straight to the form, so every one is cleared, while
			// the role combo box keeps its selection.
			foreach (Control control in Controls) {
				// Only direct children whose Name contains "Txt" are cleared.
				if (control.Name.Contains("Txt")) {
					control.Text = "";
				}
			}
		}
		
		private void BtnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Enter triggers BtnInsert through AcceptButton, and Escape triggers BtnCancel through
		/// CancelButton.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.TxtUsername = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.TxtPhone = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.TxtMobile = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.TxtFullname = new System.Windows.Forms.TextBox();
			this.BtnInsert = new System.Windows.Forms.Button();
			this.Label5 = new System.Windows.Forms.Label();
			this.CboUserType = new System.Windows.Forms.ComboBox();
			this.BtnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TxtUsername
			// 
			this.TxtUsername.Location = new System.Drawing.Point(34, 22);
			this.TxtUsername.Name = "TxtUsername";
			this.TxtUsername.Size = new System.Drawing.Size(257, 21);
			this.TxtUsername.TabIndex = 0;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(31, 6);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(55, 13);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Username";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(31, 46);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(77, 13);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Phone Number";
			// 
			// TxtPhone
			// 
			this.TxtPhone.Location = new System.Drawing.Point(34, 62);
			this.TxtPhone.Name = "TxtPhone";
			this.TxtPhone.Size = new System.Drawing.Size(257, 21);
			this.TxtPhone.TabIndex = 2;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(31, 86);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(150, 13);
			this.Label3.TabIndex = 5;
			this.Label3.Text = "Mobile Number(SMS Mesages)";
			// 
			// TxtMobile
			// 
			this.TxtMobile.Location = new System.Drawing.Point(34, 102);
			this.TxtMobile.Name = "TxtMobile";
			this.TxtMobile.Size = new System.Drawing.Size(257, 21);
			this.TxtMobile.TabIndex = 4;
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(31, 126);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(53, 13);
			this.Label4.TabIndex = 7;
			this.Label4.Text = "Full Name";
			// 
			// TxtFullname
			// 
			this.TxtFullname.Location = new System.Drawing.Point(34, 142);
			this.TxtFullname.Name = "TxtFullname";
			this.TxtFullname.Size = new System.Drawing.Size(257, 21);
			this.TxtFullname.TabIndex = 6;
			// 
			// BtnInsert
			// 
			this.BtnInsert.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.BtnInsert.Location = new System.Drawing.Point(34, 211);
			this.BtnInsert.Name = "BtnInsert";
			this.BtnInsert.Size = new System.Drawing.Size(113, 62);
			this.BtnInsert.TabIndex = 8;
			this.BtnInsert.Text = "Add User";
			this.BtnInsert.UseVisualStyleBackColor = true;
			this.BtnInsert.Click += new System.EventHandler(this.BtnInsert_Click);
			// 
			// Label5
			// 
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(31, 168);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(56, 13);
			this.Label5.TabIndex = 10;
			this.Label5.Text = "User Type";
			// 
			// CboUserType
			// 
			this.CboUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CboUserType.FormattingEnabled = true;
			this.CboUserType.Items.AddRange(new object[] {
				"Administrator",
				"User"});
			this.CboUserType.Location = new System.Drawing.Point(34, 184);
			this.CboUserType.Name = "CboUserType";
			this.CboUserType.Size = new System.Drawing.Size(257, 21);
			this.CboUserType.TabIndex = 11;
			// 
			// BtnCancel
			// 
			this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtnCancel.Location = new System.Drawing.Point(178, 212);
			this.BtnCancel.Name = "BtnCancel";
			this.BtnCancel.Size = new System.Drawing.Size(113, 62);
			this.BtnCancel.TabIndex = 12;
			this.BtnCancel.Text = "Cancel";
			this.BtnCancel.UseVisualStyleBackColor = true;
			this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// FrmAdduser
			// 
			this.AcceptButton = this.BtnInsert;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DarkGray;
			this.CancelButton = this.BtnCancel;
			this.ClientSize = new System.Drawing.Size(323, 286);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.CboUserType);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.BtnInsert);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.TxtFullname);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.TxtMobile);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.TxtPhone);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TxtUsername);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmAdduser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SMS 2 Factor Admin console - Add User";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
