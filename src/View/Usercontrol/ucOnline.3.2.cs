/*
 * Paints device state onto the ucOnline panel's tiles, fills the trend chart, picks device
 * pictures by product type, and handles the panel's buttons and tiles. The public UISet methods
 * take raw values and write into fixed element indexes of named tiles, so each tile's element
 * layout must match these methods. Command handlers build a string, mostly from StringTable
 * lookups, and hand it to DeviceController, in most cases to ucSetCommandSSPMode and then
 * ucWriteComPort with the same text. The type combo links several handlers: PopulateDeviceCombo
 * fills it with messages and dual ports numbered from 201, the tag handlers copy the chosen entry
 * into filterEdit, and OnSendSspModeCommand sends that field.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using welrizo.DBUtil;
using welrizo.devart;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Expects at least three entries. led[0] drives image element 1 and text element 4, led[1]
        /// drives element 3 and text 6, and led[2] drives element 2 and text 5 on standaloneItemF
        /// and connectedItemSecondary. infoItemB and eventItemB get only images. Each entry is read
        /// three ways: 0xFF picks one fixed set of bitmaps, 1 to 0xFE picks bitmaps by number, and
        /// anything else (0, negatives, above 255) picks the idle set.
        /// </summary>
        public void UISetDeviceLedState(int[] led)
        {
            // Resets the two main tiles to idle images and default texts before any entry is read,
            // so the previous call's state never carries over. infoItemB and eventItemB are not
            // reset here; every branch below sets them.
            this.standaloneItemF.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap150;
            this.connectedItemSecondary.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap151;
            this.standaloneItemF.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap150;
            this.connectedItemSecondary.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap151;
            this.standaloneItemF.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap150;
            this.connectedItemSecondary.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap151;
            this.standaloneItemF.Elements[4].Text = StringTable.LookupString(5074);
            this.standaloneItemF.Elements[5].Text = StringTable.LookupString(4901);
            this.standaloneItemF.Elements[6].Text = StringTable.LookupString(4898);
            this.connectedItemSecondary.Elements[4].Text = StringTable.LookupString(5074);
            this.connectedItemSecondary.Elements[5].Text = StringTable.LookupString(4901);
            this.connectedItemSecondary.Elements[6].Text = StringTable.LookupString(4898);
            // A null array, or one with fewer than three entries, throws at led[2], the first
            // index read. Then nothing past the reset is applied and the error is only logged.
            try
            {
                if (led[2] == 0xFF)
                {
                    this.standaloneItemF.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap012;
                    this.connectedItemSecondary.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap021;
                    this.infoItemB.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap003;
                    this.eventItemB.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap003;
                }
                else if ((Convert.ToInt32(led[2]) >= 1 && Convert.ToInt32(led[2]) <= 0xFE))
                {
                    // The three resource names share the number and the 4915 suffix and differ
                    // only in prefix. For led[2] = 3 the blue name is LookupString(4877) + "3" +
                    // LookupString(4915). ResourceManager.GetObject returns null for a name with
                    // no resource, so a number without a matching bitmap clears the image rather
                    // than throwing.
                    string strLedOK = StringTable.LookupString(4923) + led[2] + StringTable.LookupString(4915);
                    string strLedBlue = StringTable.LookupString(4877) + led[2] + StringTable.LookupString(4915);
                    string strLedOFF = StringTable.LookupString(4870) + led[2] + StringTable.LookupString(4915);
                    // The number also appears in the text element, framed by its own prefix and
                    // the same shared suffix.
                    this.standaloneItemF.Elements[5].Text = StringTable.LookupString(4891) + led[2] + StringTable.LookupString(4915);
                    this.connectedItemSecondary.Elements[5].Text = StringTable.LookupString(4891) + led[2] + StringTable.LookupString(4915);
                    this.standaloneItemF.Elements[2].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedBlue);
                    this.connectedItemSecondary.Elements[2].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOFF);
                    this.infoItemB.Elements[2].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOK);
                    this.eventItemB.Elements[2].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOK);
                }
                else
                {
                    // Idle set: the same 150/151 pair as the reset, plus 149 for the two side
                    // tiles.
                    this.standaloneItemF.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap150;
                    this.connectedItemSecondary.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap151;
                    this.infoItemB.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap149;
                    this.eventItemB.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap149;
                }

                // Same three-way test as led[2], applied to image element 1 and text element 4
                // with its own resource prefixes.
                if (led[0] == 0xFF)
                {
                    this.standaloneItemF.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap098;
                    this.connectedItemSecondary.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap107;
                    this.infoItemB.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap089;
                    this.eventItemB.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap089;
                }
                else if ((Convert.ToInt32(led[0]) >= 1 && Convert.ToInt32(led[0]) <= 0xFE))
                {
                    string strLedOK = StringTable.LookupString(4968) + led[0] + StringTable.LookupString(4915);
                    string strLedBlue = StringTable.LookupString(4961) + led[0] + StringTable.LookupString(4915);
                    string strLedOFF = StringTable.LookupString(4987) + led[0] + StringTable.LookupString(4915);
                    this.standaloneItemF.Elements[4].Text = StringTable.LookupString(4941) + led[0] + StringTable.LookupString(4915);
                    this.connectedItemSecondary.Elements[4].Text = StringTable.LookupString(4941) + led[0] + StringTable.LookupString(4915);
                    this.standaloneItemF.Elements[1].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedBlue);
                    this.connectedItemSecondary.Elements[1].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOFF);
                    this.infoItemB.Elements[1].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOK);
                    this.eventItemB.Elements[1].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOK);
                }
                else
                {
                    this.standaloneItemF.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap150;
                    this.connectedItemSecondary.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap151;
                    this.infoItemB.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap149;
                    this.eventItemB.Elements[1].Image = global::welrizo.Properties.Resources.Bitmap149;
                }

                // Same three-way test again, for image element 3 and text element 6.
                if (led[1] == 0xFF)
                {
                    this.standaloneItemF.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap053;
                    this.connectedItemSecondary.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap062;
                    this.infoItemB.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap044;
                    this.eventItemB.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap044;
                }
                else if ((Convert.ToInt32(led[1]) >= 1 && Convert.ToInt32(led[1]) <= 0xFE))
                {
                    string strLedOK = StringTable.LookupString(4956) + led[1] + StringTable.LookupString(4915);
                    string strLedBlue = StringTable.LookupString(4951) + led[1] + StringTable.LookupString(4915);
                    string strLedOFF = StringTable.LookupString(4779) + led[1] + StringTable.LookupString(4915);
                    this.standaloneItemF.Elements[6].Text = StringTable.LookupString(4799) + led[1] + StringTable.LookupString(4915);
                    this.connectedItemSecondary.Elements[6].Text = StringTable.LookupString(4799) + led[1] + StringTable.LookupString(4915);
                    this.standaloneItemF.Elements[3].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedBlue);
                    this.connectedItemSecondary.Elements[3].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOFF);
                    this.infoItemB.Elements[3].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOK);
                    this.eventItemB.Elements[3].Image = (Image)global::welrizo.Properties.Resources.ResourceManager.GetObject(strLedOK);
                }
                else
                {
                    this.standaloneItemF.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap150;
                    this.connectedItemSecondary.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap151;
                    this.infoItemB.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap149;
                    this.eventItemB.Elements[3].Image = global::welrizo.Properties.Resources.Bitmap149;
                }
            }
            catch (Exception error)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(4748), StringTable.LookupString(4754) + error.Message);
            }
        }

        /// <summary>
        /// Only 0 and 1 change standaloneItemE; any other state leaves its image and text as they
        /// were.
        /// </summary>
        public void UISetRfidState(int state)
        {
            try
            {
                switch (state)
                {
                    case 0:
                        this.standaloneItemE.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap138;
                        this.standaloneItemE.Elements[3].Text = StringTable.LookupString(4837);
                        break;
                    case 1:
                        this.standaloneItemE.Elements[2].Image = global::welrizo.Properties.Resources.Bitmap139;
                        this.standaloneItemE.Elements[3].Text = StringTable.LookupString(4827);
                        break;
                }

            }
            catch (Exception error)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(4659), StringTable.LookupString(4635) + error.Message);
            }
        }

        public void UISetDetentForce(int df)
        {
            try
            {
                // The raw force goes through DeviceService.FormatValue with two lookup strings. If
                // formatting fails, the error is logged and counterTile keeps its old text.
                string detforce = DeviceService.FormatValue(StringTable.LookupString(4626), df, StringTable.LookupString(4704));
                this.counterTile.Elements[10].Text = StringTable.LookupString(4735) + detforce + StringTable.LookupString(4722);
            }
            catch (Exception error)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(4678), StringTable.LookupString(4697) + error.Message);
            }
        }

        public void UISetDeviceTemperature(string temperature)
        {
            try
            {
                // The temperature is written exactly as given, with no parsing or range check;
                // only a fixed prefix and suffix are added.
                string strTemperature = StringTable.LookupString(4688) + temperature + StringTable.LookupString(5536);

                // primaryDeviceTile carries the value in element 5 and the other eight tiles in
                // element 6. An exception partway through leaves the later tiles with their old
                // text.
                this.primaryDeviceTile.Elements[5].Text = strTemperature;
                this.networkOverviewItemMain.Elements[6].Text = strTemperature;
                this.auxTileOne.Elements[6].Text = strTemperature;
                this.auxTileTwo.Elements[6].Text = strTemperature;
                this.devicesItemMain.Elements[6].Text = strTemperature;
                this.connectedItemMain.Elements[6].Text = strTemperature;
                this.fifthDeviceTile.Elements[6].Text = strTemperature;
                this.historyItem.Elements[6].Text = strTemperature;
                this.selectItem.Elements[6].Text = strTemperature;

            }
            catch (Exception error)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(5557), StringTable.LookupString(5525) + error.Message);
            }
        }
        /// <summary>
        /// Rebuilds a named trendChart series from a delimited list. Entries are split on the 5612
        /// separator, and each entry is argument:value. For "A:12.5" the point gets argument "A"
        /// and value 12.5, parsed with the current culture's number format.
        /// </summary>
        private void FillSeriesPoints(string list, string series)
        {
            try
            {

                string[] aValues = list.Split(new[] { StringTable.LookupString(5612) }, StringSplitOptions.None);
                Series sChart = trendChart.Series[series];
                // Points are cleared first. A malformed entry stops the loop, leaving the earlier
                // points in place and the rest missing.
                sChart.Points.Clear();
                for (int i = 0; i < aValues.Length; i++)
                {
                    var b = aValues[i];
                    // Empty entries, such as the one after a trailing separator, are skipped.
                    if (!string.IsNullOrEmpty(b))
                    {
                        // Only the first two parts are used. An entry with no colon throws at
                        // myvalues[1] and is logged together with the series name.
                        var myvalues = b.Split(':');
                        var percent = Convert.ToDouble(myvalues[1]);
                        sChart.Points.AddPoint(myvalues[0], percent);
                    }
                }

            }
            catch (Exception error)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(5614), StringTable.LookupString(5617) + series + StringTable.LookupString(5582) + error.Message);
            }
        }

        /// <summary>
        /// Picks the large picture for the active device. In standalone mode it chooses between two
        /// bitmaps by product family; otherwise it chooses between two bitmaps by MC_ product type.
        /// An unlisted type falls to the default of its branch.
        /// </summary>
        private Image GetDeviceImage()
        {
            if (DeviceController.ucIsStandalone())
            {
                int DeviceType = DeviceController.ucGetActiveDeviceType();
                switch (DeviceType)
                {
                    // The PLUS cases below return the same bitmaps as their plain counterparts, so
                    // standalone mode only separates dual from recycler.
                    case (int)Communication.eProductType.DUAL1:
                    case (int)Communication.eProductType.DUAL2:
                        return global::welrizo.Properties.Resources.Bitmap127;
                    case (int)Communication.eProductType.RECYCLER1:
                    case (int)Communication.eProductType.RECYCLER2:
                        return global::welrizo.Properties.Resources.Bitmap122;
                    case (int)Communication.eProductType.DUAL1PLUS:
                    case (int)Communication.eProductType.DUAL2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap127;
                    case (int)Communication.eProductType.RECYCLER1PLUS:
                    case (int)Communication.eProductType.RECYCLER2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap122;
                    default:
                        return global::welrizo.Properties.Resources.Bitmap127;
                }
            }
            else
            {
                // This mapping is per type, not by family: MC_DUAL1PLUS shares a bitmap with the
                // recyclers, for example. Check each case when adding a type.
                int DeviceType = DeviceController.ucGetActiveDeviceType();
                switch (DeviceType)
                {
                    case (int)Communication.eProductType.MC_DUAL1:
                        return global::welrizo.Properties.Resources.Bitmap125;
                    case (int)Communication.eProductType.MC_DUAL2:
                        return global::welrizo.Properties.Resources.Bitmap125;
                    case (int)Communication.eProductType.MC_RECYCLER1:
                        return global::welrizo.Properties.Resources.Bitmap118;
                    case (int)Communication.eProductType.MC_RECYCLER2:
                        return global::welrizo.Properties.Resources.Bitmap118;
                    case (int)Communication.eProductType.MC_DUAL1PLUS:
                        return global::welrizo.Properties.Resources.Bitmap118;
                    case (int)Communication.eProductType.MC_DUAL2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap118;
                    case (int)Communication.eProductType.MC_RECYCLER1PLUS:
                        return global::welrizo.Properties.Resources.Bitmap125;
                    case (int)Communication.eProductType.MC_RECYCLER2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap118;
                    case (int)Communication.eProductType.MC_QUAD1:
                        return global::welrizo.Properties.Resources.Bitmap118;
                    case (int)Communication.eProductType.MC_QUAD2:
                        return global::welrizo.Properties.Resources.Bitmap125;
                    case (int)Communication.eProductType.MC_QUAD1PLUS:
                        return global::welrizo.Properties.Resources.Bitmap125;
                    default:
                        return global::welrizo.Properties.Resources.Bitmap118;
                }
            }
        }

        /// <summary>
        /// Same decision tree as GetDeviceImage, case by case. It returns 126/121 where that method
        /// returns 127/122, and 124/117 where it returns 125/118, so a type added to one needs the
        /// matching entry in the other.
        /// </summary>
        private Image GetDeviceThumbnail()
        {
            if (DeviceController.ucIsStandalone())
            {
                int DeviceType = DeviceController.ucGetActiveDeviceType();
                switch (DeviceType)
                {
                    case (int)Communication.eProductType.DUAL1:
                    case (int)Communication.eProductType.DUAL2:
                        return global::welrizo.Properties.Resources.Bitmap126;
                    case (int)Communication.eProductType.RECYCLER1:
                    case (int)Communication.eProductType.RECYCLER2:
                        return global::welrizo.Properties.Resources.Bitmap121;
                    case (int)Communication.eProductType.DUAL1PLUS:
                    case (int)Communication.eProductType.DUAL2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap126;
                    case (int)Communication.eProductType.RECYCLER1PLUS:
                    case (int)Communication.eProductType.RECYCLER2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap121;
                    default:
                        return global::welrizo.Properties.Resources.Bitmap126;
                }
            }
            else
            {
                int DeviceType = DeviceController.ucGetActiveDeviceType();
                switch (DeviceType)
                {
                    case (int)Communication.eProductType.MC_DUAL1:
                        return global::welrizo.Properties.Resources.Bitmap124;
                    case (int)Communication.eProductType.MC_DUAL2:
                        return global::welrizo.Properties.Resources.Bitmap124;
                    case (int)Communication.eProductType.MC_RECYCLER1:
                        return global::welrizo.Properties.Resources.Bitmap117;
                    case (int)Communication.eProductType.MC_RECYCLER2:
                        return global::welrizo.Properties.Resources.Bitmap117;
                    case (int)Communication.eProductType.MC_DUAL1PLUS:
                        return global::welrizo.Properties.Resources.Bitmap117;
                    case (int)Communication.eProductType.MC_DUAL2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap117;
                    case (int)Communication.eProductType.MC_RECYCLER1PLUS:
                        return global::welrizo.Properties.Resources.Bitmap124;
                    case (int)Communication.eProductType.MC_RECYCLER2PLUS:
                        return global::welrizo.Properties.Resources.Bitmap117;
                    case (int)Communication.eProductType.MC_QUAD1:
                        return global::welrizo.Properties.Resources.Bitmap117;
                    case (int)Communication.eProductType.MC_QUAD2:
                        return global::welrizo.Properties.Resources.Bitmap124;
                    case (int)Communication.eProductType.MC_QUAD1PLUS:
                        return global::welrizo.Properties.Resources.Bitmap124;
                    default:
                        return global::welrizo.Properties.Resources.Bitmap117;
                }
            }
        }

        private void PopulateDeviceCombo()
        {
            // Refills from scratch: first every ConfigParser message sorted by its text, with the
            // integer key stored as a string value, then any dual ports.
            this.typeComboBox.Properties.Items.Clear();
            foreach (KeyValuePair<int, string> item in ConfigParser.Messages.OrderBy(key => key.Value))
            {
                this.typeComboBox.Properties.Items.Add(new ImageComboBoxItem(item.Value, item.Key.ToString(), -1));
            }

            List<string> listDualport = DeviceService.GetDualPorts();
            // The header row and port rows are added only when at least one dual port exists.
            if (listDualport.Count > 0)
            {
                this.typeComboBox.Properties.Items.Add(new ImageComboBoxItem(StringTable.LookupString(5570), StringTable.LookupString(5432), -1));
                // Dual-port rows get boxed int values 201, 202, … in list order.
                // OnApplyDeviceCount treats any value above 200 as a dual port and closes it by
                // its display text.
                int i = 201;
                foreach (string item in listDualport)
                {
                    this.typeComboBox.Properties.Items.Add(new ImageComboBoxItem(item, i, -1));
                    i++;
                }
            }

            // Selection returns to the first row after every refill.
            this.typeComboBox.SelectedIndex = 0;
        }

        private void OnSaveDeviceName(object sender, EventArgs e)
        {
            // An empty field does nothing. Otherwise the text becomes the active device, the combo
            // is rebuilt with selection back at row 0, and the field is cleared.
            if (!string.IsNullOrEmpty(this.addressEdit.Text))
            {
                DeviceService.SetActiveDevice(this.addressEdit.Text);
                PopulateDeviceCombo();
                this.addressEdit.Text = "";
            }
        }

        private void OnApplyDeviceCount(object sender, EventArgs e)
        {
            // A non-numeric value, the header row's, counts as no dual port.
            int.TryParse(this.typeComboBox.EditValue.ToString(), out int SelectedValue);
            // Values above 200 come from the dual-port rows. When CloseDualPort reports success,
            // the combo is rebuilt. When it fails, nothing is shown. Any other selection,
            // including the header row, gets the message box.
            if (SelectedValue > 200)
            {
                if (DeviceService.CloseDualPort(this.typeComboBox.Text))
                {
                    PopulateDeviceCombo();
                    return;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(StringTable.LookupString(5429));
            }
        }

        private void OnOpenLogFile(object sender, EventArgs e)
        {
            // The user picks a file starting in the session log folder. Cancelling does nothing.
            // dialog2 and fLog1 are the same objects as dialog and fLog.
            DevExpress.XtraEditors.XtraOpenFileDialog dialog = new DevExpress.XtraEditors.XtraOpenFileDialog();
            DevExpress.XtraEditors.XtraOpenFileDialog dialog2 = dialog;
            string InitialDirectory = Session.SessionLogPath;
            dialog2.InitialDirectory = InitialDirectory;
            dialog.Filter = StringTable.LookupString(5484);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read into memory and passed through Helper.LDecrypt. The
                // result is shown in a modal fLog titled with the file name without its extension.
                string conteudo = Helper.LDecrypt(File.ReadAllText(dialog.FileName));
                welrizo.View.Form.fLog fLog1 = new welrizo.View.Form.fLog();
                welrizo.View.Form.fLog fLog = fLog1;
                fLog.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
                fLog.SetText(conteudo);
                fLog.ShowDialog();
            }
        }

        private void OnSendSspModeCommand(object sender, EventArgs e)
        {
            // Sends filterEdit's text exactly as it stands, with no empty check. The tag handlers
            // below fill this field before sending.
            DeviceController.ucSetCommandSSPMode(this.filterEdit.Text);
            DeviceController.ucWriteComPort(this.filterEdit.Text);
        }

        private void OnReplaceFirstTag(object sender, EventArgs e)
        {
            // The header row has a text value and is no command, so it leaves the command field
            // as it is.
            if (!int.TryParse(this.typeComboBox.EditValue.ToString(), out int SelectedValue))
            {
                return;
            }
            // Dual-port rows also have numeric values, so they pass the check above and their
            // display text is searched too.
            string parent = this.typeComboBox.Text;
            // left + 1 skips exactly one character, so the opening marker is taken as one
            // character long. If either marker is absent, the text between them is empty and
            // nothing changes.
            int left = parent.IndexOf(StringTable.LookupString(5470));
            int right = parent.IndexOf(StringTable.LookupString(5464));
            // With the opening marker at index 2 and the closing one at 5, Substring(3, 2) takes
            // the two characters at indexes 3 and 4.
            string mid = left < 0 || right < left ? "" : parent.Substring(left + 1, right - left - 1);
            if (!string.IsNullOrEmpty(mid))
            {
                // Replace swaps every occurrence of the tagged text anywhere in the entry, not
                // only the one between the markers. The result goes to filterEdit, and
                // typeComboBox itself is left untouched.
                this.filterEdit.Text = parent.Replace(mid, this.nameEdit.Text);
            }
        }

        /// <summary>
        /// Same steps as OnReplaceFirstTag with a second pair of markers. Each handler rebuilds
        /// filterEdit from the unchanged combo text, so running one after the other keeps only the
        /// last substitution.
        /// </summary>
        private void OnReplaceSecondTag(object sender, EventArgs e)
        {
            if (!int.TryParse(this.typeComboBox.EditValue.ToString(), out int SelectedValue))
            {
                return;
            }
            string parent = this.typeComboBox.Text;
            int left = parent.IndexOf(StringTable.LookupString(5466));
            int right = parent.IndexOf(StringTable.LookupString(5460));
            string mid = left < 0 || right < left ? "" : parent.Substring(left + 1, right - left - 1);
            if (!string.IsNullOrEmpty(mid))
            {
                this.filterEdit.Text = parent.Replace(mid, this.nameEdit.Text);
            }
        }

        /// <summary>
        /// Only the first character of the name field goes into the command. An empty field sends
        /// nothing.
        /// </summary>
        private void OnSendCharCommand(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.nameEdit.Text))
            {
                return;
            }
            // The character is framed by the 5462 prefix and 5284 suffix. For a name "Abc", only
            // "A" is placed between them.
            string dualportcommand = $"{StringTable.LookupString(5462)}{this.nameEdit.Text[0].ToString()}{StringTable.LookupString(5284)}";
            string ucSetCommand = dualportcommand;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        /// <summary>
        /// Each OnTileSelectPage handler does nothing but switch navigationFrame to one page.
        /// </summary>
        private void OnTileSelectPage1(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.navigationFrame.SelectedPage = this.networkOverviewPage;
        }

        private void OnTileSelectPage2(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.navigationFrame.SelectedPage = this.devicesPage;
        }

        private void OnTileSelectPage3(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.navigationFrame.SelectedPage = this.menuPage;
        }

        private void OnTileSelectPage4(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.navigationFrame.SelectedPage = this.setupPage;
        }

        private void OnTileSelectPage5(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.navigationFrame.SelectedPage = this.historyPage;
        }

        private void OnTileSelectPage6(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.navigationFrame.SelectedPage = this.connectedPage;

        }

        private void OnTileSelectPage7(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.navigationFrame.SelectedPage = this.overviewPage;
        }

        private void OnDeviceTileClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // selectItemC is shown only when the active device number is 0; then the select page
            // opens.
            this.selectItemC.Visible = DeviceController.ucGetActiveDevice() == 0;
            this.navigationFrame.SelectedPage = this.selectPage;
        }

        private void OnPlaceholderTileClick1(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

        }

        private void OnPlaceholderTileClick2(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {

        }

        private void OnStartChartClick(object sender, EventArgs e)
        {
            // Passes the combo's position, not an item value. With nothing selected, the position
            // is -1.
            DeviceController.startChartLoop(this.deviceSelectCombo.SelectedIndex);
        }

        private void OnFlashFileClick(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraOpenFileDialog dialog = new DevExpress.XtraEditors.XtraOpenFileDialog();
            dialog.Filter = StringTable.LookupString(5286);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Runs only when the dialog returns OK, so cancelling starts no flash.
                DeviceController.flashFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Each preset handler sends one fixed lookup string to ucSetCommandSSPMode and then
        /// ucWriteComPort. Only the lookup number differs between them.
        /// </summary>
        private void OnSendPresetCommand1(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5251);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand2(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5264);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand3(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5347);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand4(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5327);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand5(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5337);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendCustomCommand(object sender, EventArgs e)
        {
            // Asks for free text with an empty default. An empty or null result sends nothing.
            string arg = DevExpress.XtraEditors.XtraInputBox.Show(StringTable.LookupString(5162), StringTable.LookupString(5125), String.Empty);

            if (!string.IsNullOrEmpty(arg))
            {
                // The entered text is framed by the 5144 prefix and 5221 suffix as typed, with no
                // check of its content.
                string strCRCNoteCode = StringTable.LookupString(5144) + arg + StringTable.LookupString(5221);
                string ucSetCommand = strCRCNoteCode;
                DeviceController.ucSetCommandSSPMode(ucSetCommand);
                DeviceController.ucWriteComPort(ucSetCommand);
            }
        }

        private void OnSendPresetCommand6(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5223);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand7(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5232);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand8(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(5187);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand9(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(6055);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand10(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(6074);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand11(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(6017);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        private void OnSendPresetCommand12(object sender, EventArgs e)
        {
            string command = StringTable.LookupString(6033);
            string ucSetCommand = command;
            DeviceController.ucSetCommandSSPMode(ucSetCommand);
            DeviceController.ucWriteComPort(ucSetCommand);
        }

        /// <summary>
        /// Runs only when CheckDevicePassword returns true. Unlike the preset buttons, it calls
        /// ucSetCommandSSPModeWhithoutTimer alone, without ucWriteComPort.
        /// </summary>
        private void OnSendDeviceIdCommand(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                if (CheckDevicePassword())
                {
                    // alarmTile.Tag picks the prefix: nonzero gives 6137, zero gives 6120. The
                    // active device number and the 6143 suffix follow. The unboxing cast needs Tag
                    // to hold an int; a null or another type throws into the catch below, and
                    // nothing is sent.
                    if ((int)this.alarmTile.Tag != 0)
                        DeviceController.ucSetCommandSSPModeWhithoutTimer(StringTable.LookupString(6137) + DeviceController.ucGetActiveDevice().ToString() + StringTable.LookupString(6143));
                    else
                        DeviceController.ucSetCommandSSPModeWhithoutTimer(StringTable.LookupString(6120) + DeviceController.ucGetActiveDevice().ToString() + StringTable.LookupString(6143));
                }
            }
            catch (Exception error)
            {
                Helper.Log(Session.DataPath, StringTable.LookupString(6093), error.Message);
            }
        }

        private void OnShowDeviceSelectionBox(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                if (CheckDevicePassword())
                {
                    // A throwaway editor built for this one input box; it is not added to the
                    // panel.
                    var mcombo = new DevExpress.XtraEditors.ImageComboBoxEdit();

                    // Each QueryTable row becomes one item, with display text from column 5901 and
                    // item value from column 5936, both as strings.
                    foreach (DataRow lrow in DeviceService.QueryTable(StringTable.LookupString(5922), StringTable.LookupString(5936), StringTable.LookupString(5901), StringTable.LookupString(5936)).Rows)
                        mcombo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(lrow[StringTable.LookupString(5901)].ToString(), lrow[StringTable.LookupString(5936)].ToString(), -1));
                    mcombo.EditValue = 0;

                    DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();

                    args.Editor = mcombo;
                    args.Caption = StringTable.LookupString(5896);
                    args.Prompt = StringTable.LookupString(5890);
                    args.DefaultResponse = StringTable.LookupString(6012);

                    // A null result, as from cancelling, sends nothing.
                    var result = DevExpress.XtraEditors.XtraInputBox.Show(args);
                    if (result != null)
                    {
                        // The command is the 6014 prefix, the active device number, the 5965
                        // separator, the returned value as text, and the 5967 suffix.
                        DeviceController.ucSetCommandSSPModeWhithoutTimer(StringTable.LookupString(6014) + DeviceController.ucGetActiveDevice().ToString() + StringTable.LookupString(5965) + result.ToString() + StringTable.LookupString(5967));
                    }
                }

            }
            catch (Exception error)
            {
                // Errors from the query, the input box or the send are only logged; the user sees
                // no message.
                Helper.Log(Session.DataPath, StringTable.LookupString(5961), error.Message);
            }
        }
    }
}
