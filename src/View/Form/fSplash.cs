/*
 * Builds a DevExpress splash screen in code: the constructor calls Setup, which creates a white
 * panel holding two pictures, a label and a marquee progress bar, then places that panel on the
 * form. An exception thrown in Setup is caught and written through Helper.Log under
 * Session.DataPath, so it does not stop construction. In that case the splash can appear with only
 * the controls configured before the error. ProcessCommand adds nothing to the base handling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using welrizo.Properties;

namespace welrizo.View.Form
{
    public class fSplash : SplashScreen
    {
        #region | Property |
        private IContainer components;
        private PanelControl pnl;
        private PictureEdit img;
        private PictureEdit logo;
        private LabelControl env;
        private MarqueeProgressBarControl mprogressBar;
        #endregion
        #region | Constructors |
        public fSplash()
        {
            try
            {
                Setup();
            }
            catch (Exception e2)
            {
                // Only the exception message is logged, labeled with "fSplash" as its source; the
                // stack trace is not kept.
                Helper.Log(Session.DataPath, "fSplash", e2.Message);
            }
        }
        #endregion
        #region | Events |
        /// <summary>
        /// Commands sent to the splash screen are handled only by the base class.
        /// </summary>
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
        /// <summary>
        /// Disposes the component container when present, then lets the base splash screen dispose
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        #region | Methods | 
        /// <summary>
        /// Plays the role of a designer InitializeComponent: the resource manager supplies sizes,
        /// positions and texts for each control key, while colors and look-and-feel flags are set
        /// directly.
        /// </summary>
        private void Setup()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fSplash));
            this.pnl = new DevExpress.XtraEditors.PanelControl();
            this.img = new DevExpress.XtraEditors.PictureEdit();
            this.logo = new DevExpress.XtraEditors.PictureEdit();
            this.env = new DevExpress.XtraEditors.LabelControl();
            this.mprogressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).BeginInit();
            // The panel and form layouts stay suspended until all children are configured, so
            // positions from resources are applied without intermediate relayouts.
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mprogressBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl
            // 
            resources.ApplyResources(this.pnl, "pnl");
            this.pnl.Appearance.BackColor = Color.White;
            // The second gradient color is read from resources and cast from a boxed object.
            this.pnl.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("pnl.Appearance.BackColor2")));
            // Without this flag the panel would ignore the appearance colors set above.
            this.pnl.Appearance.Options.UseBackColor = true;
            this.pnl.Controls.Add(this.img);
            this.pnl.Controls.Add(this.logo);
            this.pnl.Controls.Add(this.env);
            this.pnl.Controls.Add(this.mprogressBar);
            // Turning off the default look and feel makes the panel follow its own XP theme
            // setting instead of the application-wide one.
            this.pnl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnl.LookAndFeel.UseWindowsXPTheme = true;
            this.pnl.Name = "pnl";
            // 
            // img
            // 
            resources.ApplyResources(this.img, "img");
            this.img.Name = "img";
            // The picture cannot take focus, and a click does not open the picture editor's
            // context menu.
            this.img.Properties.AllowFocused = false;
            // A transparent background lets the panel's white show behind the picture.
            this.img.Properties.Appearance.BackColor = Color.Transparent;
            this.img.Properties.Appearance.Options.UseBackColor = true;
            this.img.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.img.Properties.ShowMenu = false;
            // 
            // logo
            // 
            resources.ApplyResources(this.logo, "logo");
            // The logo picture shows the image from the application's Resources.logo.
            this.logo.EditValue = global::welrizo.Properties.Resources.logo;
            this.logo.Name = "logo";
            this.logo.Properties.AllowFocused = false;
            this.logo.Properties.Appearance.BackColor = Color.Transparent;
            this.logo.Properties.Appearance.Options.UseBackColor = true;
            this.logo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logo.Properties.ShowMenu = false;
            // 
            // env
            // 
            resources.ApplyResources(this.env, "env");
            this.env.Name = "env";
            // 
            // mprogressBar
            // 
            resources.ApplyResources(this.mprogressBar, "mprogressBar");
            this.mprogressBar.Name = "mprogressBar";
            // AutoHeight comes from resources as a boxed bool, so the cast fails if that entry
            // holds another type.
            this.mprogressBar.Properties.AutoHeight = ((bool)(resources.GetObject("mprogressBar.Properties.AutoHeight")));
            this.mprogressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // fSplash
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Only the panel is a direct child of the form; the pictures, label and progress bar
            // sit inside it.
            this.Controls.Add(this.pnl);
            this.ForeColor = Color.White;
            this.Name = "fSplash";
            ((System.ComponentModel.ISupportInitialize)(this.pnl)).EndInit();
            // The panel's layout is resumed and performed before the form's own layout is resumed.
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mprogressBar.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
