/*
 * Shows and edits five relay entries, each a name, a threshold value and a threshold percent, held
 * in the RelayValues list. The constructor builds every control through Init, with all editors and
 * the send button disabled, and sets up a SessionDatabase. The caller fills RelayValues and calls
 * LoadRelayValues, which copies entries 0 to 4 into the editors whose names end in 1 to 5. The
 * auth button asks for an access code and enables the editors when the database matches it. The
 * send button then parses every field and, if all parse, replaces the contents of RelayValues and
 * closes the dialog with OK.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welrizo.Model.Object;

#endregion


namespace welrizo.View.Form
{
  /// <summary>
  /// Apart from the editors' text, RelayValues is the only member that carries relay data, and it
  /// is how results go back to the caller.
  /// </summary>
  public class fRelayValues : XtraForm
  {
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created in the constructor; within this form it is used only by the auth handler, to test an
    /// entered code with MatchesAnyStoredKey.
    /// </summary>
    private SessionDatabase m_database;
    public fRelayValues()
    {
      // Init must run first, because it creates the editors and buttons that LoadRelayValues and
      // the handlers later look up by name or toggle.
      Init();
      // The list starts empty, so calling LoadRelayValues before the caller adds entries changes
      // no editor.
      RelayValues = new List<RelayValue>();
      m_database = new SessionDatabase();
      // The connection setup runs here, before any click can reach the code check in the auth
      // handler.
      m_database.InitializeConnection();
    }
    /// <summary>
    /// Copies RelayValues into the editors, putting list index i-1 into the controls whose names
    /// end in i. For example, the entry at index 2 fills m_txtRelayName3, m_txtThresholdValue3 and
    /// m_txtThresholdPercent3. Numbers are written with ToString, so a stored 0 shows as "0".
    /// </summary>
    public void LoadRelayValues()
    {
      CenterToParent();
      // An empty list leaves the editors as they are; a non-empty list is read at indexes 0
      // through 4.
      if (RelayValues.Count > 0)
      {
        for (int i = 1; i < 5 + 1; i++)
        {
          int relayIndex = i - 1;
          var rl = RelayValues[relayIndex];
          // A null entry skips its row, so that row's three editors keep whatever text they
          // already had.
          if (rl == null)
            continue;
          // Controls.Find searches child controls recursively by their Name string, so these
          // lookups depend on the Name values set in Init. A renamed control gives null here, and
          // the Text assignment below would then fail.
          var txtName = Controls.Find("m_txtRelayName" + i, true).FirstOrDefault() as TextEdit;
          var txtThreshold =
            Controls.Find("m_txtThresholdValue" + i, true).FirstOrDefault() as TextEdit;
          var txtThresholdPercent =
            Controls.Find("m_txtThresholdPercent" + i, true).FirstOrDefault() as TextEdit;
          txtName.Text = rl.Name;
          txtThreshold.Text = rl.ThresholdValue.ToString();
          txtThresholdPercent.Text = rl.ThresholdPercent.ToString();
        }
      }
    }
    /// <summary>
    /// Turns editing on behind an access code. Once Session.ConnectedDeviceAuthenticated is true,
    /// later clicks skip the prompt and go straight to enableEdits(true).
    /// </summary>
    private void onButtonAuthClickHandler(object sender, System.EventArgs e)
    {
      if (!Session.ConnectedDeviceAuthenticated)
      {
        // The prompt uses a TextEdit with the system password character, so the code is masked
        // while it is typed.
        XtraInputBoxArgs args = new XtraInputBoxArgs();
        TextEdit te = new TextEdit();
        te.Properties.UseSystemPasswordChar = true;
        args.Editor = te;
        args.Caption = "Validation";
        args.Prompt = "Input the security access code:";
        object result = XtraInputBox.Show(args);
        // A null result skips the check and leaves both the editors and the session flag
        // unchanged.
        if (result != null)
        {
          // btnAuth carries DialogResult.Cancel, so a click marks the form to close. Resetting the
          // result to None here keeps the dialog open while the code is checked.
          DialogResult = DialogResult.None;
          string validateinput = result.ToString();
          // On a match, the editors open and the shared flag is set, so the prompt is not shown
          // again. On a mismatch, the flag is cleared, a message box appears and the editors keep
          // their current state.
          if (m_database.MatchesAnyStoredKey(validateinput)) 
          {
            enableEdits(true);
            Session.ConnectedDeviceAuthenticated = true;
          }
          else
          {
            Session.ConnectedDeviceAuthenticated = false;
            XtraMessageBox.Show("Setup Authenticated!");
          }
        }
      }
      else
      {
        // The session flag is shared, so a code accepted earlier, even in another instance of this
        // form, leads straight here.
        enableEdits(true);
      }
    }
    /// <summary>
    /// Sets Enabled on all fifteen editors and the send button together, so entry and sending open
    /// as one. Calling it without an argument disables them. The labels, the auth button and the
    /// cancel button are left alone.
    /// </summary>
    private void enableEdits(bool enbl = false)
    {
      m_txtRelayName1.Enabled = enbl; 
      m_txtRelayName2.Enabled = enbl; 
      m_txtRelayName3.Enabled = enbl;
      m_txtRelayName4.Enabled = enbl;
      m_txtRelayName5.Enabled = enbl;
      m_txtThresholdValue1.Enabled = enbl;
      m_txtThresholdValue2.Enabled = enbl;
      m_txtThresholdValue3.Enabled = enbl;
      m_txtThresholdValue4.Enabled = enbl;
      m_txtThresholdValue5.Enabled = enbl;
      m_txtThresholdPercent1.Enabled = enbl;
      m_txtThresholdPercent2.Enabled = enbl;
      m_txtThresholdPercent3.Enabled = enbl;
      m_txtThresholdPercent4.Enabled = enbl;
      m_txtThresholdPercent5.Enabled = enbl;
      // Init starts sndRelays disabled, so the send handler can run only after this method is
      // called with true.
      sndRelays.Enabled = enbl;
    }
    /// <summary>
    /// Reads rows 1 to 5 in order, and within each row the value before the percent. The first
    /// field that fails sets its ErrorText and stops the loop, so each click marks at most one
    /// field.
    /// </summary>
    private void onButtonSendClickHandler(object sender, System.EventArgs e)
    {
      // The entries are built in tempRelayValues and replace the caller's RelayValues only when
      // every threshold is a whole number; otherwise its field is marked, the form stays open and
      // the caller's list is kept.
      var tempRelayValues = new List<RelayValue>();
      for (int i = 1; i < 5 + 1; i++)
      {
        var temp = new RelayValue();
        var txtRelayName = Controls.Find("m_txtRelayName" + i, true).FirstOrDefault() as TextEdit;
        var txtValue = Controls.Find("m_txtThresholdValue" + i, true).FirstOrDefault() as TextEdit;
        var txtPercent = Controls.Find("m_txtThresholdPercent" + i, true).FirstOrDefault() as TextEdit;
        // Order is 1-based and follows the control suffix, not the list position:
        // tempRelayValues[0] gets Order 1.
        temp.Order = i;
        // The name is taken as typed, with no check, so an empty name is stored as empty.
        temp.Name = txtRelayName.Text;
        // Check Values
        int threshold;
        // int.TryParse accepts surrounding spaces and a leading sign, so " 40" gives 40 and "-5"
        // gives -5; both pass.
        if (string.IsNullOrEmpty(txtValue.Text))
          temp.ThresholdValue = 0;
        else if (int.TryParse(txtValue.Text, out threshold))
          temp.ThresholdValue = threshold;
        else
        {
          // The message comes from the Strings resource, and the percent field below uses the same
          // one.
          txtValue.ErrorText = Properties.Strings.relay_values_add_value;
          return;
        }
        // An empty field is stored as 0. Any other text must parse as an int: non-numeric text
        // such as "12%" or "1.5", or a number beyond the int range, is refused above and here.
        if (string.IsNullOrEmpty(txtPercent.Text))
          temp.ThresholdPercent = 0;
        else if (int.TryParse(txtPercent.Text, out threshold))
          temp.ThresholdPercent = threshold;
        else
        {
          txtPercent.ErrorText = Properties.Strings.relay_values_add_value;
          return;
        }
        // A row reaches the list only if both of its numbers passed, so a loop that runs to the
        // end always holds five entries.
        tempRelayValues.Add(temp);
      }
      // The same list is cleared and refilled instead of being replaced, so a caller that kept a
      // reference to RelayValues sees the new entries.
      RelayValues.Clear();
      RelayValues.AddRange(tempRelayValues);
      // Setting DialogResult on a form shown with ShowDialog closes it and returns OK, after which
      // the caller can read RelayValues.
      DialogResult = DialogResult.OK;
    }
    /// <summary>
    /// Releases the components container when disposing; the base form disposes the controls held
    /// in Controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the form: it creates the controls, sets their positions, names, images and handlers,
    /// and adds them to Controls. Every editor and the send button start disabled.
    /// </summary>
    private void Init()
    {
      #region Initialization
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      m_txtRelayName1 = new DevExpress.XtraEditors.TextEdit();
      m_txtRelayName2 = new DevExpress.XtraEditors.TextEdit();
      m_txtRelayName3 = new DevExpress.XtraEditors.TextEdit();
      m_txtRelayName4 = new DevExpress.XtraEditors.TextEdit();
      m_txtRelayName5 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdValue1 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdValue2 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdValue3 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdValue4 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdValue5 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdPercent1 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdPercent2 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdPercent3 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdPercent4 = new DevExpress.XtraEditors.TextEdit();
      m_txtThresholdPercent5 = new DevExpress.XtraEditors.TextEdit();

      this.sndRelays = new DevExpress.XtraEditors.SimpleButton();
      this.canRelays = new DevExpress.XtraEditors.SimpleButton();
      this.btnAuth = new DevExpress.XtraEditors.SimpleButton();

      this.lblRelayTitle = new DevExpress.XtraEditors.LabelControl();
      this.lblThresholdValue = new DevExpress.XtraEditors.LabelControl();
      this.lblPercentVal = new DevExpress.XtraEditors.LabelControl();
      this.lblRelay5 = new DevExpress.XtraEditors.LabelControl();
      this.lblRelay4 = new DevExpress.XtraEditors.LabelControl();
      this.lblRelay3 = new DevExpress.XtraEditors.LabelControl();
      this.lblRelay2 = new DevExpress.XtraEditors.LabelControl();
      this.lblRelay1 = new DevExpress.XtraEditors.LabelControl();
      #endregion

      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName5.Properties)).BeginInit();
      // Together with the BeginInit calls above, this holds back layout and property processing
      // until the EndInit and ResumeLayout calls at the end.
      this.SuspendLayout();

      // 
      // sndRelays
      // 
      this.sndRelays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.sndRelays.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.sndRelays.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      // Send starts disabled, and enableEdits(true) turns it on after a code is accepted.
      this.sndRelays.Enabled = false;
      this.sndRelays.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap035;
      this.sndRelays.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.sndRelays.Location = new System.Drawing.Point(606, 235);
      this.sndRelays.Name = "sndRelays";
      this.sndRelays.Size = new System.Drawing.Size(53, 48);
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      toolTipTitleItem1.Text = "Send Threshold Values";
      superToolTip1.Items.Add(toolTipTitleItem1);
      this.sndRelays.SuperTip = superToolTip1;
      this.sndRelays.TabIndex = 96;
      // Send has no DialogResult of its own, so the form closes only when its handler sets OK.
      this.sndRelays.Click += new System.EventHandler(this.onButtonSendClickHandler);
      // 
      // canRelays
      // 
      this.canRelays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.canRelays.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.canRelays.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      // Cancel has no Click handler. Its DialogResult alone closes the form, and RelayValues is
      // left unchanged.
      this.canRelays.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.canRelays.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap081;
      this.canRelays.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.canRelays.Location = new System.Drawing.Point(544, 235);
      // The control's Name is "btnCancel", not the field name, so a Controls.Find for "canRelays"
      // would not find it.
      this.canRelays.Name = "btnCancel";
      this.canRelays.Size = new System.Drawing.Size(53, 48);
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      toolTipTitleItem2.Text = "Cancel Threshold Values";
      superToolTip2.Items.Add(toolTipTitleItem2);
      this.canRelays.SuperTip = superToolTip2;
      this.canRelays.TabIndex = 97;
      // 
      // btnAuth
      // 
      this.btnAuth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAuth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAuth.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      // Like Cancel, this button closes the dialog with Cancel unless its handler resets
      // DialogResult to None.
      this.btnAuth.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnAuth.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap086;
      this.btnAuth.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnAuth.Location = new System.Drawing.Point(481, 235);
      this.btnAuth.Name = "btnAuth";
      this.btnAuth.Size = new System.Drawing.Size(53, 48);
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
      toolTipTitleItem3.Text = "Enable Edit";
      superToolTip3.Items.Add(toolTipTitleItem3);
      this.btnAuth.SuperTip = superToolTip3;
      this.btnAuth.TabIndex = 98;
      this.btnAuth.Click += new System.EventHandler(this.onButtonAuthClickHandler);

      // 
      // lblRelayTitle
      // 
      this.lblRelayTitle.Location = new System.Drawing.Point(547, 16);
      this.lblRelayTitle.Name = "lblRelayTitle";
      this.lblRelayTitle.Size = new System.Drawing.Size(69, 13);
      this.lblRelayTitle.TabIndex = 121;
      this.lblRelayTitle.Text = "Threshold(VAL)";
      // 
      // lblThresholdValue
      // 
      this.lblThresholdValue.Location = new System.Drawing.Point(394, 16);
      this.lblThresholdValue.Name = "lblThresholdValue";
      this.lblThresholdValue.Size = new System.Drawing.Size(57, 13);
      this.lblThresholdValue.TabIndex = 120;
      this.lblThresholdValue.Text = "Relay Name";
      // 
      // lblPercentVal
      // 
      this.lblPercentVal.Location = new System.Drawing.Point(82, 16);
      this.lblPercentVal.Name = "lblPercentVal";
      this.lblPercentVal.Size = new System.Drawing.Size(60, 13);
      this.lblPercentVal.TabIndex = 119;
      this.lblPercentVal.Text = "THERSHOLD(%)";
      // 
      // lblRelay5
      // 
      this.lblRelay5.Location = new System.Drawing.Point(19, 49);
      this.lblRelay5.Name = "lblRelay5";
      this.lblRelay5.Size = new System.Drawing.Size(41, 13);
      this.lblRelay5.TabIndex = 118;
      this.lblRelay5.Text = "RELAY 5:";
      // 
      // lblRelay4
      // 
      this.lblRelay4.Location = new System.Drawing.Point(19, 85);
      this.lblRelay4.Name = "lblRelay4";
      this.lblRelay4.Size = new System.Drawing.Size(41, 13);
      this.lblRelay4.TabIndex = 117;
      this.lblRelay4.Text = "RELAY 4:";
      // 
      // lblRelay3
      // 
      this.lblRelay3.Location = new System.Drawing.Point(19, 121);
      this.lblRelay3.Name = "lblRelay3";
      this.lblRelay3.Size = new System.Drawing.Size(41, 13);
      this.lblRelay3.TabIndex = 116;
      this.lblRelay3.Text = "RELAY 3:";
      // 
      // lblRelay2
      // 
      this.lblRelay2.Location = new System.Drawing.Point(19, 157);
      this.lblRelay2.Name = "lblRelay2";
      this.lblRelay2.Size = new System.Drawing.Size(41, 13);
      this.lblRelay2.TabIndex = 115;
      this.lblRelay2.Text = "RELAY 2:";
      // 
      // lblRelay1
      // 
      this.lblRelay1.Location = new System.Drawing.Point(19, 193);
      this.lblRelay1.Name = "lblRelay1";
      this.lblRelay1.Size = new System.Drawing.Size(41, 13);
      this.lblRelay1.TabIndex = 114;
      this.lblRelay1.Text = "RELAY 1:";
      // 
      // m_txtRelayName1
      // 
      this.m_txtRelayName1.Enabled = false;
      this.m_txtRelayName1.Location = new System.Drawing.Point(82, 190);
      // The fifteen editors' Name strings must keep the pattern of prefix plus digit 1 to 5,
      // because LoadRelayValues and the send handler find them by building that string.
      this.m_txtRelayName1.Name = "m_txtRelayName1";
      this.m_txtRelayName1.Size = new System.Drawing.Size(292, 20);
      this.m_txtRelayName1.TabIndex = 113;
      // 
      // m_txtRelayName2
      // 
      this.m_txtRelayName2.Enabled = false;
      this.m_txtRelayName2.Location = new System.Drawing.Point(82, 154);
      this.m_txtRelayName2.Name = "m_txtRelayName2";
      this.m_txtRelayName2.Size = new System.Drawing.Size(292, 20);
      this.m_txtRelayName2.TabIndex = 112;
      // 
      // m_txtRelayName3
      // 
      this.m_txtRelayName3.Enabled = false;
      this.m_txtRelayName3.Location = new System.Drawing.Point(82, 118);
      this.m_txtRelayName3.Name = "m_txtRelayName3";
      this.m_txtRelayName3.Size = new System.Drawing.Size(292, 20);
      this.m_txtRelayName3.TabIndex = 111;
      // 
      // m_txtRelayName4
      // 
      this.m_txtRelayName4.Enabled = false;
      this.m_txtRelayName4.Location = new System.Drawing.Point(82, 82);
      this.m_txtRelayName4.Name = "m_txtRelayName4";
      this.m_txtRelayName4.Size = new System.Drawing.Size(292, 20);
      this.m_txtRelayName4.TabIndex = 110;
      // 
      // m_txtRelayName5
      // 
      this.m_txtRelayName5.Enabled = false;
      this.m_txtRelayName5.Location = new System.Drawing.Point(82, 46);
      this.m_txtRelayName5.Name = "m_txtRelayName5";
      this.m_txtRelayName5.Size = new System.Drawing.Size(292, 20);
      // Tab order starts on row 5 with 99, 100 and 101, and the three buttons come earlier at 96
      // to 98.
      this.m_txtRelayName5.TabIndex = 99;
      // 
      // m_txtThresholdValue1
      // 
      this.m_txtThresholdValue1.Enabled = false;
      this.m_txtThresholdValue1.Location = new System.Drawing.Point(394, 190);
      this.m_txtThresholdValue1.Name = "m_txtThresholdValue1";
      this.m_txtThresholdValue1.Size = new System.Drawing.Size(130, 20);
      this.m_txtThresholdValue1.TabIndex = 109;
      // 
      // m_txtThresholdValue2
      // 
      this.m_txtThresholdValue2.Enabled = false;
      this.m_txtThresholdValue2.Location = new System.Drawing.Point(394, 154);
      this.m_txtThresholdValue2.Name = "m_txtThresholdValue2";
      this.m_txtThresholdValue2.Size = new System.Drawing.Size(130, 20);
      this.m_txtThresholdValue2.TabIndex = 108;
      // 
      // m_txtThresholdValue3
      // 
      this.m_txtThresholdValue3.Enabled = false;
      this.m_txtThresholdValue3.Location = new System.Drawing.Point(394, 118);
      this.m_txtThresholdValue3.Name = "m_txtThresholdValue3";
      this.m_txtThresholdValue3.Size = new System.Drawing.Size(130, 20);
      this.m_txtThresholdValue3.TabIndex = 107;
      // 
      // m_txtThresholdValue4
      // 
      this.m_txtThresholdValue4.Enabled = false;
      this.m_txtThresholdValue4.Location = new System.Drawing.Point(394, 82);
      this.m_txtThresholdValue4.Name = "m_txtThresholdValue4";
      this.m_txtThresholdValue4.Size = new System.Drawing.Size(130, 20);
      this.m_txtThresholdValue4.TabIndex = 106;
      // 
      // m_txtThresholdValue5
      // 
      this.m_txtThresholdValue5.Enabled = false;
      this.m_txtThresholdValue5.Location = new System.Drawing.Point(394, 46);
      this.m_txtThresholdValue5.Name = "m_txtThresholdValue5";
      this.m_txtThresholdValue5.Size = new System.Drawing.Size(130, 20);
      this.m_txtThresholdValue5.TabIndex = 100;
      // 
      // m_txtThresholdPercent1
      // 
      this.m_txtThresholdPercent1.Enabled = false;
      this.m_txtThresholdPercent1.Location = new System.Drawing.Point(547, 190);
      this.m_txtThresholdPercent1.Name = "m_txtThresholdPercent1";
      this.m_txtThresholdPercent1.Size = new System.Drawing.Size(112, 20);
      this.m_txtThresholdPercent1.TabIndex = 105;
      // 
      // m_txtThresholdPercent2
      // 
      this.m_txtThresholdPercent2.Enabled = false;
      this.m_txtThresholdPercent2.Location = new System.Drawing.Point(547, 154);
      this.m_txtThresholdPercent2.Name = "m_txtThresholdPercent2";
      this.m_txtThresholdPercent2.Size = new System.Drawing.Size(112, 20);
      this.m_txtThresholdPercent2.TabIndex = 104;
      // 
      // m_txtThresholdPercent3
      // 
      this.m_txtThresholdPercent3.Enabled = false;
      this.m_txtThresholdPercent3.Location = new System.Drawing.Point(547, 118);
      this.m_txtThresholdPercent3.Name = "m_txtThresholdPercent3";
      this.m_txtThresholdPercent3.Size = new System.Drawing.Size(112, 20);
      this.m_txtThresholdPercent3.TabIndex = 103;
      // 
      // m_txtThresholdPercent4
      // 
      this.m_txtThresholdPercent4.Enabled = false;
      this.m_txtThresholdPercent4.Location = new System.Drawing.Point(547, 82);
      this.m_txtThresholdPercent4.Name = "m_txtThresholdPercent4";
      this.m_txtThresholdPercent4.Size = new System.Drawing.Size(112, 20);
      this.m_txtThresholdPercent4.TabIndex = 102;
      // 
      // m_txtThresholdPercent5
      // 
      this.m_txtThresholdPercent5.Enabled = false;
      this.m_txtThresholdPercent5.Location = new System.Drawing.Point(547, 46);
      this.m_txtThresholdPercent5.Name = "m_txtThresholdPercent5";
      this.m_txtThresholdPercent5.Size = new System.Drawing.Size(112, 20);
      this.m_txtThresholdPercent5.TabIndex = 101;
      // 
      // Request
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(693, 325);
      this.Controls.Add(this.sndRelays);
      this.Controls.Add(this.canRelays);
      this.Controls.Add(this.btnAuth);
      this.Controls.Add(this.lblRelayTitle);
      this.Controls.Add(this.lblThresholdValue);
      this.Controls.Add(this.lblPercentVal);
      this.Controls.Add(this.lblRelay5);
      this.Controls.Add(this.lblRelay4);
      this.Controls.Add(this.lblRelay3);
      this.Controls.Add(this.lblRelay2);
      this.Controls.Add(this.lblRelay1);
      this.Controls.Add(this.m_txtRelayName1);
      this.Controls.Add(this.m_txtRelayName2);
      this.Controls.Add(this.m_txtRelayName3);
      this.Controls.Add(this.m_txtRelayName4);
      this.Controls.Add(this.m_txtRelayName5);
      this.Controls.Add(this.m_txtThresholdValue1);
      this.Controls.Add(this.m_txtThresholdValue2);
      this.Controls.Add(this.m_txtThresholdValue3);
      this.Controls.Add(this.m_txtThresholdValue4);
      this.Controls.Add(this.m_txtThresholdValue5);
      this.Controls.Add(this.m_txtThresholdPercent1);
      this.Controls.Add(this.m_txtThresholdPercent2);
      this.Controls.Add(this.m_txtThresholdPercent3);
      this.Controls.Add(this.m_txtThresholdPercent4);
      this.Controls.Add(this.m_txtThresholdPercent5);
      // FixedToolWindow keeps the dialog at a fixed size. CenterParent, together with the
      // CenterToParent call in LoadRelayValues, places it over its owner.
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      // The form's Name is "Request", which differs from the class name.
      this.Name = "Request";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtRelayName5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdValue5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.m_txtThresholdPercent5.Properties)).EndInit();
      // ResumeLayout(false) restores layout without an immediate pass; PerformLayout then runs a
      // single pass for all controls.
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    /// <summary>
    /// These editors are reached in two ways: directly through these fields in enableEdits, and by
    /// Name string through Controls.Find in the load and send code.
    /// </summary>
    private TextEdit m_txtRelayName1;
    private TextEdit m_txtRelayName2;
    private TextEdit m_txtRelayName3;
    private TextEdit m_txtRelayName4;
    private TextEdit m_txtRelayName5;
    private TextEdit m_txtThresholdValue1;
    private TextEdit m_txtThresholdValue2;
    private TextEdit m_txtThresholdValue3;
    private TextEdit m_txtThresholdValue4;
    private TextEdit m_txtThresholdValue5;
    private TextEdit m_txtThresholdPercent1;
    private TextEdit m_txtThresholdPercent2;
    private TextEdit m_txtThresholdPercent3;
    private TextEdit m_txtThresholdPercent4;
    private TextEdit m_txtThresholdPercent5;

    /// <summary>
    /// btnAuth and canRelays both carry DialogResult.Cancel, while sndRelays closes the form only
    /// through its handler.
    /// </summary>
    private SimpleButton btnAuth;
    private SimpleButton sndRelays;
    private SimpleButton canRelays;

    private LabelControl lblRelayTitle;
    private LabelControl lblThresholdValue;
    private LabelControl lblPercentVal;
    private LabelControl lblRelay5;
    private LabelControl lblRelay4;
    private LabelControl lblRelay3;
    private LabelControl lblRelay2;
    private LabelControl lblRelay1;
    /// <summary>
    /// Exchanged with the caller. It is filled before LoadRelayValues and, after an OK result,
    /// holds five entries ordered 1 to 5. The public setter lets a caller supply its own list.
    /// </summary>
    public List<RelayValue> RelayValues { get; set; }
  }
}
