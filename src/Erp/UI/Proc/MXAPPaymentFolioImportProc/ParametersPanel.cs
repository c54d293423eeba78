/*
 * A Windows Forms panel that lays out the import's parameters: six text boxes for XPath
 * expressions and four check boxes, each bound through EpiBinding to a column of
 * MXAPPaymentFolioImportParam. The constructor builds every control through InitializeComponent,
 * and labels and appearances take their settings from the class's resources.
 */
#pragma warning disable 1591

namespace Erp.UI.Proc.MXAPPaymentFolioImportProc
{
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;

public class ParametersPanel : Ice.Lib.Framework.EpiBasePanel {
	#region Class Fields
	// !!!DO NOT REMOVE OR RENAME THESE FIELDS, USED BY UI COMPONENT BUILDER!!!
    #region Designer defined fields

    IContainer               components;   

    #region Desinger controls

    EpiGroupBox              grpParameters;
	EpiLabel                 lblSupTaxIdXPath;
	EpiTextBox               txtSupTaxIdXPath;
	EpiTextBox               txtCheckNumXPath;
	EpiLabel                 lblCheckNumXPath;
	/// <summary>
	/// Nested group holding the check number, pay method, pay date and check amount rows, each with
	/// an XPath box and a check box.
	/// </summary>
	EpiGroupBox              grAddSrch;
	EpiTextBox               txtCheckAmtXPath;
	EpiLabel                 lblCheckAmtXPath;
	EpiTextBox               txtPayDateXPath;
	EpiLabel                 lblPayDateXPath;
	EpiCheckBox              chCheckAmtIsUsed;
	EpiCheckBox              chPayDateIsUsed;
	EpiTextBox               txtFiscalFolioXPath;
	EpiLabel                 lblFiscalFolioXPath;
	EpiCheckBox              chPayMethodIsUsed;
	EpiTextBox               txtPayMethodXPath;
	EpiLabel                 lblPayMethodXPath;
	EpiCheckBox              chCheckNumIsUsed;
     #endregion
	#endregion
    #endregion

	#region Constructors
	public ParametersPanel() {
		// This call is required by the Windows.Forms Designer.
      	InitializeComponent();
	}
	#endregion

	#region Dispose
	//Clean up any resources being used.
   	protected override void Dispose(bool disposing) {
		// components exists only after InitializeComponent, so the null test covers disposal
		// before it ran.
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	#endregion

	#region InitializeComponent method
	//Required method for Designer support - do not modify the contents of this method with the code editor.
	void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametersPanel));
		Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
		this.grpParameters = new Ice.Lib.Framework.EpiGroupBox();
		this.txtFiscalFolioXPath = new Ice.Lib.Framework.EpiTextBox();
		this.lblFiscalFolioXPath = new Ice.Lib.Framework.EpiLabel();
		this.grAddSrch = new Ice.Lib.Framework.EpiGroupBox();
		this.chPayMethodIsUsed = new Ice.Lib.Framework.EpiCheckBox();
		this.txtPayMethodXPath = new Ice.Lib.Framework.EpiTextBox();
		this.lblPayMethodXPath = new Ice.Lib.Framework.EpiLabel();
		this.chCheckAmtIsUsed = new Ice.Lib.Framework.EpiCheckBox();
		this.chPayDateIsUsed = new Ice.Lib.Framework.EpiCheckBox();
		this.txtCheckAmtXPath = new Ice.Lib.Framework.EpiTextBox();
		this.lblCheckAmtXPath = new Ice.Lib.Framework.EpiLabel();
		this.txtPayDateXPath = new Ice.Lib.Framework.EpiTextBox();
		this.lblPayDateXPath = new Ice.Lib.Framework.EpiLabel();
		this.txtCheckNumXPath = new Ice.Lib.Framework.EpiTextBox();
		this.lblCheckNumXPath = new Ice.Lib.Framework.EpiLabel();
		this.txtSupTaxIdXPath = new Ice.Lib.Framework.EpiTextBox();
		this.lblSupTaxIdXPath = new Ice.Lib.Framework.EpiLabel();
		this.chCheckNumIsUsed = new Ice.Lib.Framework.EpiCheckBox();
		((System.ComponentModel.ISupportInitialize)(this.grpParameters)).BeginInit();
		this.grpParameters.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.txtFiscalFolioXPath)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grAddSrch)).BeginInit();
		this.grAddSrch.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.chPayMethodIsUsed)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPayMethodXPath)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chCheckAmtIsUsed)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chPayDateIsUsed)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCheckAmtXPath)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPayDateXPath)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCheckNumXPath)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.txtSupTaxIdXPath)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.chCheckNumIsUsed)).BeginInit();
		this.SuspendLayout();
		// 
		// grpParameters
		// 
		this.grpParameters.Controls.Add(this.txtFiscalFolioXPath);
		this.grpParameters.Controls.Add(this.lblFiscalFolioXPath);
		this.grpParameters.Controls.Add(this.grAddSrch);
		this.grpParameters.Controls.Add(this.txtSupTaxIdXPath);
		this.grpParameters.Controls.Add(this.lblSupTaxIdXPath);
		this.grpParameters.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
		this.grpParameters.Location = new System.Drawing.Point(3, 15);
		this.grpParameters.Name = "grpParameters";
		this.grpParameters.Size = new System.Drawing.Size(868, 256);
		this.grpParameters.TabIndex = 0;
		resources.ApplyResources(appearance1, "appearance1");
		this.txtFiscalFolioXPath.Appearance = appearance1;
		this.txtFiscalFolioXPath.AutoSize = false;
		this.txtFiscalFolioXPath.DBColumn = "FiscalFolioXPath";
		this.txtFiscalFolioXPath.EpiBinding = "MXAPPaymentFolioImportParam.FiscalFolioXPath";
		this.txtFiscalFolioXPath.EpiGuid = "64e50607-4206-411f-ad45-d5d862c92aef";
		this.txtFiscalFolioXPath.EpiLabel = "lblFiscalFolioXPath";
		this.txtFiscalFolioXPath.Location = new System.Drawing.Point(318, 43);
		this.txtFiscalFolioXPath.Name = "txtFiscalFolioXPath";
		this.txtFiscalFolioXPath.Size = new System.Drawing.Size(509, 21);
		this.txtFiscalFolioXPath.TabIndex = 17;
		// 
		// lblFiscalFolioXPath
		// 
		resources.ApplyResources(appearance2, "appearance2");
		this.lblFiscalFolioXPath.Appearance = appearance2;
		this.lblFiscalFolioXPath.EpiGuid = "80ab7247-4b3c-4b7d-b2d6-ec1ca35f3182";
		this.lblFiscalFolioXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
		this.lblFiscalFolioXPath.Location = new System.Drawing.Point(12, 43);
		this.lblFiscalFolioXPath.Name = "lblFiscalFolioXPath";
		this.lblFiscalFolioXPath.Size = new System.Drawing.Size(300, 20);
		this.lblFiscalFolioXPath.TabIndex = 16;
		resources.ApplyResources(this.lblFiscalFolioXPath, "lblFiscalFolioXPath");
		// 
		// grAddSrch
		// 
		this.grAddSrch.Controls.Add(this.chCheckNumIsUsed);
		this.grAddSrch.Controls.Add(this.chPayMethodIsUsed);
		this.grAddSrch.Controls.Add(this.txtPayMethodXPath);
		this.grAddSrch.Controls.Add(this.lblPayMethodXPath);
		this.grAddSrch.Controls.Add(this.txtCheckNumXPath);
		this.grAddSrch.Controls.Add(this.lblCheckNumXPath);
		this.grAddSrch.Controls.Add(this.chCheckAmtIsUsed);
		this.grAddSrch.Controls.Add(this.chPayDateIsUsed);
		this.grAddSrch.Controls.Add(this.txtCheckAmtXPath);
		this.grAddSrch.Controls.Add(this.lblCheckAmtXPath);
		this.grAddSrch.Controls.Add(this.txtPayDateXPath);
		this.grAddSrch.Controls.Add(this.lblPayDateXPath);
		this.grAddSrch.EpiGuid = "d9f33110-ebda-4aee-8155-bbfb3e42a17a";
		this.grAddSrch.Location = new System.Drawing.Point(6, 80);
		this.grAddSrch.Name = "grAddSrch";
		this.grAddSrch.Size = new System.Drawing.Size(856, 142);
		this.grAddSrch.TabIndex = 12;
		resources.ApplyResources(this.grAddSrch, "grAddSrch");
		// 
		// chPayMethodIsUsed
		// 
		this.chPayMethodIsUsed.AutoSize = true;
		this.chPayMethodIsUsed.BackColorInternal = System.Drawing.Color.Transparent;
		this.chPayMethodIsUsed.DBColumn = "PayMethodIsUsed";
		this.chPayMethodIsUsed.EpiBinding = "MXAPPaymentFolioImportParam.PayMethodIsUsed";
		this.chPayMethodIsUsed.EpiGuid = "0469d297-5a9a-4483-a243-1ab9fd229ac7";
		this.chPayMethodIsUsed.Location = new System.Drawing.Point(827, 54);
		this.chPayMethodIsUsed.Name = "chPayMethodIsUsed";
		this.chPayMethodIsUsed.Size = new System.Drawing.Size(14, 13);
		this.chPayMethodIsUsed.TabIndex = 20;
		// 
		// txtPayMethodXPath
		// 
		resources.ApplyResources(appearance3, "appearance3");
		this.txtPayMethodXPath.Appearance = appearance3;
		this.txtPayMethodXPath.AutoSize = false;
		this.txtPayMethodXPath.DBColumn = "PayMethodXPath";
		this.txtPayMethodXPath.EpiBinding = "MXAPPaymentFolioImportParam.PayMethodXPath";
		this.txtPayMethodXPath.EpiGuid = "2ef4e811-42bd-4de9-b74c-0e40025cf867";
		this.txtPayMethodXPath.EpiLabel = "lblPayMethodXPath";
		this.txtPayMethodXPath.Location = new System.Drawing.Point(312, 50);
		this.txtPayMethodXPath.Name = "txtPayMethodXPath";
		this.txtPayMethodXPath.Size = new System.Drawing.Size(509, 21);
		this.txtPayMethodXPath.TabIndex = 19;
		// 
		// lblPayMethodXPath
		// 
		resources.ApplyResources(appearance4, "appearance4");
		this.lblPayMethodXPath.Appearance = appearance4;
		this.lblPayMethodXPath.EpiGuid = "b13fd313-e58c-4940-9b9e-196f98d350a8";
		this.lblPayMethodXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
		this.lblPayMethodXPath.Location = new System.Drawing.Point(6, 49);
		this.lblPayMethodXPath.Name = "lblPayMethodXPath";
		this.lblPayMethodXPath.Size = new System.Drawing.Size(300, 20);
		this.lblPayMethodXPath.TabIndex = 18;
		resources.ApplyResources(this.lblPayMethodXPath, "lblPayMethodXPath");
		// 
		// chCheckAmtIsUsed
		// 
		this.chCheckAmtIsUsed.AutoSize = true;
		this.chCheckAmtIsUsed.BackColorInternal = System.Drawing.Color.Transparent;
		this.chCheckAmtIsUsed.DBColumn = "CheckAmtIsUsed";
		this.chCheckAmtIsUsed.EpiBinding = "MXAPPaymentFolioImportParam.CheckAmtIsUsed";
		this.chCheckAmtIsUsed.EpiGuid = "17755c19-33d3-4ea9-b1e7-7fbd1b1e4c8b";
		this.chCheckAmtIsUsed.Location = new System.Drawing.Point(827, 108);
		this.chCheckAmtIsUsed.Name = "chCheckAmtIsUsed";
		this.chCheckAmtIsUsed.Size = new System.Drawing.Size(14, 13);
		this.chCheckAmtIsUsed.TabIndex = 15;
		// 
		// chPayDateIsUsed
		// 
		this.chPayDateIsUsed.AutoSize = true;
		this.chPayDateIsUsed.BackColorInternal = System.Drawing.Color.Transparent;
		this.chPayDateIsUsed.DBColumn = "PayDateIsUsed";
		this.chPayDateIsUsed.EpiBinding = "MXAPPaymentFolioImportParam.PayDateIsUsed";
		this.chPayDateIsUsed.EpiGuid = "8d1f089a-941f-48bf-9113-3d96a114ad1b";
		this.chPayDateIsUsed.Location = new System.Drawing.Point(827, 81);
		this.chPayDateIsUsed.Name = "chPayDateIsUsed";
		this.chPayDateIsUsed.Size = new System.Drawing.Size(14, 13);
		this.chPayDateIsUsed.TabIndex = 14;
		// 
		// txtCheckAmtXPath
		// 
		resources.ApplyResources(appearance5, "appearance7");
		this.txtCheckAmtXPath.Appearance = appearance5;
		this.txtCheckAmtXPath.AutoSize = false;
		this.txtCheckAmtXPath.DBColumn = "CheckAmtXPath";
		this.txtCheckAmtXPath.EpiBinding = "MXAPPaymentFolioImportParam.CheckAmtXPath";
		this.txtCheckAmtXPath.EpiGuid = "5c297119-e87d-431e-a829-38e39853c1f5";
		this.txtCheckAmtXPath.EpiLabel = "lblCheckAmtXPath";
		this.txtCheckAmtXPath.Location = new System.Drawing.Point(312, 104);
		this.txtCheckAmtXPath.Name = "txtCheckAmtXPath";
		this.txtCheckAmtXPath.Size = new System.Drawing.Size(509, 21);
		this.txtCheckAmtXPath.TabIndex = 11;
		// 
		// lblCheckAmtXPath
		// 
		resources.ApplyResources(appearance6, "appearance8");
		this.lblCheckAmtXPath.Appearance = appearance6;
		this.lblCheckAmtXPath.EpiGuid = "34bbde59-8288-44e1-9267-a8935669f50f";
		this.lblCheckAmtXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
		this.lblCheckAmtXPath.Location = new System.Drawing.Point(6, 104);
		this.lblCheckAmtXPath.Name = "lblCheckAmtXPath";
		this.lblCheckAmtXPath.Size = new System.Drawing.Size(300, 20);
		this.lblCheckAmtXPath.TabIndex = 10;
		resources.ApplyResources(this.lblCheckAmtXPath, "lblCheckAmtXPath");
		// 
		// txtPayDateXPath
		// 
		resources.ApplyResources(appearance7, "appearance9");
		this.txtPayDateXPath.Appearance = appearance7;
		this.txtPayDateXPath.AutoSize = false;
		this.txtPayDateXPath.DBColumn = "PayDateXPath";
		this.txtPayDateXPath.EpiBinding = "MXAPPaymentFolioImportParam.PayDateXPath";
		this.txtPayDateXPath.EpiGuid = "d3031b36-396e-40b6-946d-bfa1fa22f55f";
		this.txtPayDateXPath.EpiLabel = "lblPayDateXPath";
		this.txtPayDateXPath.Location = new System.Drawing.Point(312, 77);
		this.txtPayDateXPath.Name = "txtPayDateXPath";
		this.txtPayDateXPath.Size = new System.Drawing.Size(509, 21);
		this.txtPayDateXPath.TabIndex = 9;
		// 
		// lblPayDateXPath
		// 
		resources.ApplyResources(appearance8, "appearance10");
		this.lblPayDateXPath.Appearance = appearance8;
		this.lblPayDateXPath.EpiGuid = "d31d7309-72da-461a-b846-bbd69f751837";
		this.lblPayDateXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
		this.lblPayDateXPath.Location = new System.Drawing.Point(6, 77);
		this.lblPayDateXPath.Name = "lblPayDateXPath";
		this.lblPayDateXPath.Size = new System.Drawing.Size(300, 20);
		this.lblPayDateXPath.TabIndex = 8;
		resources.ApplyResources(this.lblPayDateXPath, "lblPayDateXPath");
		// 
		// txtCheckNumXPath
		// 
		resources.ApplyResources(appearance9, "appearance5");
		this.txtCheckNumXPath.Appearance = appearance9;
		this.txtCheckNumXPath.AutoSize = false;
		this.txtCheckNumXPath.DBColumn = "CheckNumXPath";
		this.txtCheckNumXPath.EpiBinding = "MXAPPaymentFolioImportParam.CheckNumXPath";
		this.txtCheckNumXPath.EpiGuid = "52b41798-6488-429c-baf9-c8f81b5aec47";
		this.txtCheckNumXPath.EpiLabel = "lblCheckNumXPath";
		this.txtCheckNumXPath.Location = new System.Drawing.Point(312, 23);
		this.txtCheckNumXPath.Name = "txtCheckNumXPath";
		this.txtCheckNumXPath.Size = new System.Drawing.Size(509, 21);
		this.txtCheckNumXPath.TabIndex = 1;
		// 
		// lblCheckNumXPath
		// 
		resources.ApplyResources(appearance10, "appearance6");
		this.lblCheckNumXPath.Appearance = appearance10;
		this.lblCheckNumXPath.EpiGuid = "129c4857-f2b9-4a8c-85f4-93cf1cbb40cf";
		this.lblCheckNumXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
		this.lblCheckNumXPath.Location = new System.Drawing.Point(6, 23);
		this.lblCheckNumXPath.Name = "lblCheckNumXPath";
		this.lblCheckNumXPath.Size = new System.Drawing.Size(300, 20);
		this.lblCheckNumXPath.TabIndex = 0;
		resources.ApplyResources(this.lblCheckNumXPath, "lblCheckNumXPath");
		// 
		// txtSupTaxIdXPath
		// 
		resources.ApplyResources(appearance11, "appearance11");
		this.txtSupTaxIdXPath.Appearance = appearance11;
		this.txtSupTaxIdXPath.AutoSize = false;
		this.txtSupTaxIdXPath.DBColumn = "SupTaxIdXPath";
		this.txtSupTaxIdXPath.EpiBinding = "MXAPPaymentFolioImportParam.SupTaxIdXPath";
		this.txtSupTaxIdXPath.EpiGuid = "b9bab3cb-1cda-4528-bb57-9cde9817612a";
		this.txtSupTaxIdXPath.EpiLabel = "lblSupTaxIdXPath";
		this.txtSupTaxIdXPath.Location = new System.Drawing.Point(318, 16);
		this.txtSupTaxIdXPath.Name = "txtSupTaxIdXPath";
		this.txtSupTaxIdXPath.Size = new System.Drawing.Size(509, 21);
		this.txtSupTaxIdXPath.TabIndex = 3;
		// 
		// lblSupTaxIdXPath
		// 
		resources.ApplyResources(appearance12, "appearance12");
		this.lblSupTaxIdXPath.Appearance = appearance12;
		this.lblSupTaxIdXPath.EpiGuid = "1d3dcfef-6253-4f43-a33b-262f8ff0aa7b";
		this.lblSupTaxIdXPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
		this.lblSupTaxIdXPath.Location = new System.Drawing.Point(12, 16);
		this.lblSupTaxIdXPath.Name = "lblSupTaxIdXPath";
		this.lblSupTaxIdXPath.Size = new System.Drawing.Size(300, 20);
		this.lblSupTaxIdXPath.TabIndex = 2;
		resources.ApplyResources(this.lblSupTaxIdXPath, "lblSupTaxIdXPath");
		// 
		// chCheckNumIsUsed
		// 
		this.chCheckNumIsUsed.AutoSize = true;
		this.chCheckNumIsUsed.BackColorInternal = System.Drawing.Color.Transparent;
		this.chCheckNumIsUsed.DBColumn = "CheckNumIsUsed";
		this.chCheckNumIsUsed.EpiBinding = "MXAPPaymentFolioImportParam.CheckNumIsUsed";
		this.chCheckNumIsUsed.EpiGuid = "7264a535-b35f-487f-a210-9613b44a0553";
		this.chCheckNumIsUsed.Location = new System.Drawing.Point(827, 27);
		this.chCheckNumIsUsed.Name = "chCheckNumIsUsed";
		this.chCheckNumIsUsed.Size = new System.Drawing.Size(14, 13);
		this.chCheckNumIsUsed.TabIndex = 21;
		// 
		// ParametersPanel
		// 
		this.AutoScroll = true;
		this.Controls.Add(this.grpParameters);
		this.Name = "ParametersPanel";
		this.Size = new System.Drawing.Size(970, 565);
		this.Controls.SetChildIndex(this.grpParameters, 0);
		((System.ComponentModel.ISupportInitialize)(this.grpParameters)).EndInit();
		this.grpParameters.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.txtFiscalFolioXPath)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grAddSrch)).EndInit();
		this.grAddSrch.ResumeLayout(false);
		this.grAddSrch.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.chPayMethodIsUsed)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPayMethodXPath)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chCheckAmtIsUsed)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chPayDateIsUsed)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCheckAmtXPath)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtPayDateXPath)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtCheckNumXPath)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.txtSupTaxIdXPath)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.chCheckNumIsUsed)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	#region UI Event handlers

	/// <summary>
	/// The body is empty, so a call leaves the grid layout unchanged.
	/// </summary>
	private void cboEFTHeadUID_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
	}

	#endregion
	}
}
