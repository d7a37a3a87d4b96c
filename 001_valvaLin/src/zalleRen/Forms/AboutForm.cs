using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using ZalneNex;
using ZalneNex.Ctrl;
namespace zalleRen.Forms
{
    class AboutForm : Form
    {
        object components;
        /// <summary>
        /// With disposing true the call comes from Dispose(), so the components container is
        /// released too; a finalizer call passes false and only the base cleanup runs.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
                ( ( System.IDisposable )components ).Dispose( );
            // This must run in both cases so the form's handle and its child controls are
            // released.
            base.Dispose( disposing );
        }
        /// <summary>
        /// Layout is suspended while all nine controls are configured and added, then resumed once,
        /// so no intermediate layout passes run; BeginInit and EndInit bracket picLogo's setup in
        /// the same way. The logo and OK button images are loaded from the form's resources by key.
        /// </summary>
        private void InitializeComponent()
        {System.ComponentModel.ComponentResourceManager resources;resources=new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));picLogo=new System.Windows.Forms.PictureBox();lblCaption=new System.Windows.Forms.Label();lblCopyright=new System.Windows.Forms.Label();lblVersionNo=new System.Windows.Forms.Label();btnOk=new ZalneNex.Ctrl.DlButton();lblEdition=new System.Windows.Forms.Label();txtNotice=new ZalneNex.Ctrl.DlTextBox();lblLicense=new System.Windows.Forms.Label();lblCpy=new System.Windows.Forms.Label();(( System.ComponentModel.ISupportInitialize )( picLogo) ).BeginInit();this.SuspendLayout(); // picLogo
picLogo.BackgroundImageLayout=ImageLayout.Stretch;picLogo.BorderStyle=BorderStyle.FixedSingle;picLogo.Image=((Image)resources.GetObject("picLogo.BackgroundImage"));picLogo.Location=new Point(12,11);picLogo.Name="picLogo";picLogo.Size=new Size(128,286);picLogo.SizeMode=PictureBoxSizeMode.StretchImage;picLogo.TabIndex=12;picLogo.TabStop=false; // lblCaption
lblCaption.Location=new Point(158,11);lblCaption.Margin=new Padding(0);lblCaption.Name="label1";lblCaption.Size=new Size(142,16);lblCaption.TabIndex=19;lblCaption.Text="apCaption";lblCaption.TextAlign=ContentAlignment.MiddleLeft; // lblCopyright
lblCopyright.Location=new Point(158,67);lblCopyright.Margin=new Padding(0);lblCopyright.Name="label6";lblCopyright.Size=new Size(206,16);lblCopyright.TabIndex=21;lblCopyright.Text="CopyRight:版权所有单位";lblCopyright.TextAlign=ContentAlignment.MiddleLeft; // lblVersionNo
lblVersionNo.Location=new Point(158,95);lblVersionNo.Margin=new Padding(0);lblVersionNo.Name="lblVersionNo";lblVersionNo.Size=new Size(202,16);lblVersionNo.TabIndex=22;lblVersionNo.Text="Vn:具体版本号/所属大区";lblVersionNo.TextAlign=ContentAlignment.MiddleLeft; // btnOk
btnOk.Anchor=(AnchorStyles.Bottom|AnchorStyles.Right);btnOk.BackgroundImage=((Image)resources.GetObject("btnOk.BackgroundImage"));btnOk.CtrlFocus=null;btnOk.Cursor=Cursors.Hand;btnOk.DialogResult=DialogResult.Cancel;btnOk.FlatAppearance.BorderColor=Color.FromArgb(128,128,255);btnOk.FlatStyle=FlatStyle.Flat;btnOk.Location=new Point(349,273);btnOk.Name="btnOk";btnOk.Size=new Size(75,24);btnOk.TabIndex=24;btnOk.Text="OK";btnOk.Click+=new EventHandler(btnOk_Click); // lblEdition
lblEdition.Location=new Point(158,39);lblEdition.Margin=new Padding(0);lblEdition.Name="lblEdition";lblEdition.Size=new Size(133,16);lblEdition.TabIndex=0;lblEdition.Text="Edition:版本供货商";lblEdition.TextAlign=ContentAlignment.MiddleLeft; // txtNotice
txtNotice.BackColor=Color.FromArgb(255,255,255);txtNotice.BorderStyle=BorderStyle.FixedSingle;txtNotice.CtrlNext=null;txtNotice.Location=new Point(158,156);txtNotice.Margin=new Padding(6,3,3,3);txtNotice.Multiline=true;txtNotice.Name="txtNotice";txtNotice.ReadOnly=true;txtNotice.ScrollBars=ScrollBars.Both;txtNotice.Size=new Size(265,111);txtNotice.TabIndex=23;txtNotice.TabStop=false;txtNotice.Text="提示信息"; // lblLicense
lblLicense.Location=new Point(158,123);lblLicense.Margin=new Padding(0);lblLicense.Name="label4";lblLicense.Size=new Size(202,16);lblLicense.TabIndex=22;lblLicense.Text="License:可用于本机运行";lblLicense.TextAlign=ContentAlignment.MiddleLeft; // lblCpy
lblCpy.Location=new Point(160,274);lblCpy.Name="lblCpy";lblCpy.Size=new Size(100,23);lblCpy.TabIndex=25;lblCpy.Text="lblCpy";lblCpy.TextAlign=ContentAlignment.MiddleLeft; // AboutForm
this.AcceptButton=btnOk;AutoScaleDimensions=new SizeF(6f,12f);AutoScaleMode=AutoScaleMode.Font;BackColor=Color.Lavender;base.ClientSize=new Size(436,308);base.Controls.Add(lblCpy);base.Controls.Add(lblLicense);base.Controls.Add(lblVersionNo);base.Controls.Add(lblCopyright);base.Controls.Add(txtNotice);base.Controls.Add(lblCaption);base.Controls.Add(picLogo);base.Controls.Add(lblEdition);base.Controls.Add(btnOk);base.FormBorderStyle=FormBorderStyle.FixedDialog;base.MaximizeBox=false;base.MinimizeBox=false;base.Name="AboutForm";base.Padding=new Padding(9,8,9,8);this.ShowIcon=false;base.ShowInTaskbar=false;base.StartPosition=FormStartPosition.CenterParent;this.Text="AboutForm";(( System.ComponentModel.ISupportInitialize )( picLogo) ).EndInit();base.ResumeLayout(false);base.PerformLayout();}
        Label lblCpy;
        /// <summary>
        /// Its DialogResult is Cancel and it is the AcceptButton, so clicking it or pressing Enter
        /// closes the dialog when it is shown with ShowDialog; its click handler adds nothing.
        /// </summary>
        DlButton btnOk;
        Label lblLicense;
        DlTextBox txtNotice;
        Label lblVersionNo;
        PictureBox picLogo;
        Label lblCaption;
        Label lblCopyright;
        Label lblEdition;
        /// <summary>
        /// InitializeComponent must run first, because the labels are null until it creates them.
        /// Every text set here replaces a designer placeholder. The license text has SysCfg.MacNo
        /// appended directly after its prefix, so a double-click copies the prefix and the value
        /// together.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public AboutForm( )
        {InitializeComponent();this.Text=string.Format("程序信息About {0}",valvaLin.Data.SysCfg.AppCaption);lblCaption.Text=valvaLin.Data.SysCfg.AppCaption;lblEdition.Text=string.Format("Version:{0}",valvaLin.Data.SysCfg.AssemblyVersion);lblCopyright.Text=GetAssemblyCopyright();lblVersionNo.Text=GetAssemblyCompany();txtNotice.Text="提示信息";lblLicense.DoubleClick+=new EventHandler(lblLicense_DoubleClick);lblLicense.Text=string.Concat("License:可用于本机运行",valvaLin.Data.SysCfg.MacNo);}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public string GetAssemblyTitle()
        {object[] o=Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute),false);if(o.Length>0){AssemblyTitleAttribute t=( AssemblyTitleAttribute )o[0];if(t.Title!=""){return t.Title;}}return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public string GetAssemblyVersion()
        {return Assembly.GetExecutingAssembly().GetName().Version.ToString();}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public string GetAssemblyDescription()
        {object[] o=Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute),false);if(o.Length==0){return "";}return ( ( AssemblyDescriptionAttribute )o[0] ).Description;}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public string GetAssemblyProduct()
        {object[] o=Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute),false);if(o.Length==0){return "";}return ( ( AssemblyProductAttribute )o[0] ).Product;}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public string GetAssemblyCopyright()
        {object[] o=Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute),false);if(o.Length==0){return "";}return ( ( AssemblyCopyrightAttribute )o[0] ).Copyright;}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public string GetAssemblyCompany()
        {object[] o=Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute),false);if(o.Length==0){return "";}return ( ( AssemblyCompanyAttribute )o[0] ).Company;}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        private void btnOk_Click( object sender, System.EventArgs e){}[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        private void lblLicense_DoubleClick( object sender, System.EventArgs e){PublicFunc.CopyText(lblLicense.Text);}
    }
}
