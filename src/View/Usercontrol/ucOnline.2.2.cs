/*
 * Refreshes the DevExpress tiles of this control from numeric device status codes, counters and
 * levels, writing images and text into fixed element indexes of named tiles. UISetDeviceStatus is
 * the main entry: it first calls UISetDeviceStatusIO for the same code, then picks an icon and
 * label, and puts a state message from deviceBridge onto nine device tiles and eight alert tiles.
 * The other helpers each own one kind of value: lock state, connection mode, counters, a processed
 * total, channel levels and a record count. Several tiles are written by more than one method, so
 * each method must keep to its own element indexes. Every method except ApplyLockState catches its
 * exceptions and logs them through Helper.Log under Session.DataPath.
 */
#define TRACE
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using welrizo.Properties;
using welrizo.View.Report.RFID;
using welrizo.Model.Object;
using welrizo.Model.DTO;
using System.Timers;
using welrizo.View.Report.Management;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.Parameters;
using DevExpress.Utils.Frames;
using DevExpress.XtraBars.Frames;


namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Removes every tile item from deviceGroup inside one BeginUpdate/EndUpdate batch on
        /// historyTileControl. Any exception is logged under "DevCls" and not rethrown.
        /// </summary>
        private void ClearGroupItems()
        {
            try
            {
                // The while test only checks whether the group has any items, and the break at the
                // end means the body runs at most once. An empty group therefore skips the batch
                // and the Refresh entirely.
                int conunt = deviceGroup.Items.Count;
                int cn = 0;
                while(conunt > cn)
                {
                    historyTileControl.BeginUpdate();
                    // The items are copied into a separate list first, so the removal loop walks
                    // the copy and not deviceGroup.Items while that collection is being changed.
                    List<TileItem> li = new List<TileItem>();
                    foreach (TileItem g in deviceGroup.Items)
                    {
                        li.Add(g);
                    }
                    foreach (TileItem g in li)
                    {
                        deviceGroup.Items.Remove(g);
                    }
                    // EndUpdate closes the batch opened by BeginUpdate, so the control redraws
                    // once for all removals. Refresh then forces an immediate repaint.
                    historyTileControl.EndUpdate();
                    this.historyTileControl.Refresh();
                   break;
                }
            }
            catch(Exception ex)
            {
                Helper.Log(Session.DataPath, "DevCls", "DevCls.错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Turns one status code into an icon, a short label and a state message, and shows them on
        /// the nine device tiles and the eight alert tiles. It also drives the IO tiles by calling
        /// UISetDeviceStatusIO with the same code.
        /// </summary>
        public void UISetDeviceStatus(int status)
        {
            try
            {
               
                // The tooltips on all nine device tiles are cleared before anything else. If a
                // later step throws, those tiles are left with no tooltip rather than the previous
                // status's tooltip.
                primaryDeviceTile.SuperTip = null;
                devicesItemMain.SuperTip = null;
                networkOverviewItemMain.SuperTip = null;
                auxTileOne.SuperTip = null;
                auxTileTwo.SuperTip = null;
                connectedItemMain.SuperTip = null;
                fifthDeviceTile.SuperTip = null;
                historyItem.SuperTip = null;
                selectItem.SuperTip = null;

                System.Drawing.Image img;
                string txt = "";
                // Codes 3, 7 and 9 give Bitmap139 with "等待连接". Codes 11, 12, 13 and 19 to 24 give
                // Bitmap138 with "正常连接". Any other code, including 0, 10 and negative values,
                // falls to the default: Bitmap140 with "连接异常".
                switch (status)
                {
                    case 3:
                        img = Resources.Bitmap139;
                        txt = "等待连接";
                        break;
                    case 7:
                        img = Resources.Bitmap139;
                        txt = "等待连接";
                        break;
                    case 9:
                        img = Resources.Bitmap139;
                        txt = "等待连接";
                        break;
                    case 11:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 12:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 13:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 19:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 20:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 21:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 22:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 23:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    case 24:
                        img = Resources.Bitmap138;
                        txt = "正常连接";
                        break;
                    default:
                        img = Resources.Bitmap140;
                        txt = "连接异常";
                        break;
                }

                // The IO tiles are updated before the tooltip is built. UISetDeviceStatusIO has
                // its own catch, so a failure there does not stop the rest of this method.
                UISetDeviceStatusIO(status);
                // A single SuperToolTip is built from deviceBridge.GetStateMessage(status, "DevA")
                // and assigned below to all nine device tiles, so they share one instance.
                SuperToolTip item = new SuperToolTip();
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = "设备状态";
                StateMessage show = deviceBridge.GetStateMessage(status, "DevA");
                args.Contents.Text = show.Message;
                item.Setup(args);
                //增加转业
                 var lts =  Helper.splitToWords(show.Message, 50);
                string msg = "";
                foreach (string w in lts)
                {
                    msg += w.Trim() + "\r\n";
                }
                msg = show.Message;
                // The alert text is the state message. When Reason is non-empty, "\r\n故障原因分析："
                // plus the reason, then ">>解决方案：" plus the solution, are appended. All eight alert
                // tiles get the same string in Elements[1].
                if (!string.IsNullOrEmpty(show.Reason))
                {
                    string full = msg + "\r\n故障原因分析：" + show.Reason + ">>解决方案：" + show.Solution;
                    this.alertTile1.Elements[1].Text = full;
                    this.alertTile2.Elements[1].Text = full;
                    this.alertTile3.Elements[1].Text = full;
                    this.alertTile4.Elements[1].Text = full;
                    this.alertTile5.Elements[1].Text = full;
                    this.alertTile6.Elements[1].Text = full;
                    this.alertTile7.Elements[1].Text = full;
                    this.alertTile8.Elements[1].Text = full;
                }
                else
                {
                    this.alertTile1.Elements[1].Text = msg;
                    this.alertTile2.Elements[1].Text = msg;
                    this.alertTile3.Elements[1].Text = msg;
                    this.alertTile4.Elements[1].Text = msg;
                    this.alertTile5.Elements[1].Text = msg;
                    this.alertTile6.Elements[1].Text = msg;
                    this.alertTile7.Elements[1].Text = msg;
                    this.alertTile8.Elements[1].Text = msg;
                }
                // standaloneItemSecondary always receives the plain message with a fixed prefix.
                // The reason and solution are never added to it.
                this.standaloneItemSecondary.Elements[0].Text = "设备状态信息" + msg;
                // On each of the nine device tiles, Elements[2] holds the status icon and
                // Elements[3] the label. For example, code 11 yields "点击切换,当前在线右机：正常连接，".
                // Elements[1] on these tiles is written by UpdateModeTiles instead.
                this.primaryDeviceTile.Elements[2].Image = img;
                this.primaryDeviceTile.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.primaryDeviceTile.SuperTip = item;

                this.networkOverviewItemMain.Elements[2].Image = img;
                this.networkOverviewItemMain.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.networkOverviewItemMain.SuperTip = item;

                this.devicesItemMain.Elements[2].Image = img;
                this.devicesItemMain.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.devicesItemMain.SuperTip = item;

                this.auxTileOne.Elements[2].Image = img;
                this.auxTileOne.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.auxTileOne.SuperTip = item;

                this.auxTileTwo.Elements[2].Image = img;
                this.auxTileTwo.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.auxTileTwo.SuperTip = item;

                this.connectedItemMain.Elements[2].Image = img;
                this.connectedItemMain.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.connectedItemMain.SuperTip = item;

                this.fifthDeviceTile.Elements[2].Image = img;
                this.fifthDeviceTile.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.fifthDeviceTile.SuperTip = item;

                this.historyItem.Elements[2].Image = img;
                this.historyItem.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.historyItem.SuperTip = item;

                this.selectItem.Elements[2].Image = img;
                this.selectItem.Elements[3].Text = "点击切换,当前在线右机：" + txt + "，";
                this.selectItem.SuperTip = item;
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UISetDeviceStatusC", "UISetDeviceStatusC错误：" + ex.Message);
            }
        }


        /// <summary>
        /// Resets the input, output, info, event and lock tiles to a base state, then applies the
        /// changes for one status code. Any code not listed in the switch leaves the tiles in that
        /// base state.
        /// </summary>
        public void UISetDeviceStatusIO(int status)
        {
            try
            {                 
                // The reset clears the two tile images, the Elements[5] texts and the Elements[7]
                // and [8] images, and restores the Elements[6] and lock images. The Elements[3]
                // texts of inputTile and outputTile are not reset, so codes that do not set them
                // keep the text from the previous call.
                inputTile.Elements[2].Image = null;
                outputTile.Elements[2].Image = null;
               this.infoItemB.Elements[5].Text = ""; this.eventItemB.Elements[5].Text = "";                  
                this.infoItemB.Elements[6].Image = Resources.Bitmap128;
                this.infoItemB.Elements[7].Image = null;
                this.infoItemB.Elements[8].Image = null;
                this.eventItemB.Elements[6].Image = Resources.Bitmap128;
                this.eventItemB.Elements[7].Image = null;
                this.eventItemB.Elements[8].Image = null;
                this.lockTile.Elements[1].Image = Resources.Bitmap155;
                // Codes 0, 2, 4, 6 and 8 share one layout, with both sides "PLC已下线". Codes 1 and 5
                // are identical: the input side is "PLC当前左机" and the output side is offline. Codes
                // 3, 7 and 9 set both sides to "PLC当前左机". Codes 8, 9 and 10 also swap the lockTile
                // image to Bitmap156. Codes 13 and 21 only change the Elements[6] images. Codes
                // 11, 12 and 22 to 24 fall to the default and keep the reset state.
                switch (status)
                {
                    case 0:
                        this.inputTile.Elements[2].Image = Resources.Bitmap140;
                        this.inputTile.Elements[3].Text = "PLC已下线";
                        this.outputTile.Elements[2].Image = Resources.Bitmap140;
                        this.outputTile.Elements[3].Text = "PLC已下线";
                        this.infoItemB.Elements[5].Text = "PLC已下线";
                        this.eventItemB.Elements[5].Text = "PLC已下线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap136;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap136;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap133;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap133;
                        break;
                    case 1:
                        this.inputTile.Elements[2].Image = Resources.Bitmap139;
                        this.inputTile.Elements[3].Text = "PLC当前左机";
                        this.outputTile.Elements[2].Image = Resources.Bitmap140;
                        this.outputTile.Elements[3].Text = "PLC已下线";
                        this.infoItemB.Elements[5].Text = "PLC已上线";
                        this.eventItemB.Elements[5].Text = "PLC已下线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap136;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap136;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap132;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap132;
                        break;
                    case 2:
                        this.inputTile.Elements[2].Image = Resources.Bitmap140;
                        this.inputTile.Elements[3].Text = "PLC已下线";
                        this.outputTile.Elements[2].Image = Resources.Bitmap140;
                        this.outputTile.Elements[3].Text = "PLC已下线";
                        this.infoItemB.Elements[5].Text = "PLC已下线";
                        this.eventItemB.Elements[5].Text = "PLC已下线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap136;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap136;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap133;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap133;
                        break;
                    case 3:
                        this.inputTile.Elements[2].Image = Resources.Bitmap139;
                        this.inputTile.Elements[3].Text = "PLC当前左机";
                        this.outputTile.Elements[2].Image = Resources.Bitmap139;
                        this.outputTile.Elements[3].Text = "PLC当前左机";
                        this.infoItemB.Elements[5].Text = "PLC已上线";
                        this.eventItemB.Elements[5].Text = "PLC已上线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap135;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap135;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap132;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap132;
                        break;
                    case 4:
                        this.inputTile.Elements[2].Image = Resources.Bitmap140;
                        this.inputTile.Elements[3].Text = "PLC已下线";
                        this.outputTile.Elements[2].Image = Resources.Bitmap140;
                        this.outputTile.Elements[3].Text = "PLC已下线";
                        this.infoItemB.Elements[5].Text = "PLC已下线";
                        this.eventItemB.Elements[5].Text = "PLC已下线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap136;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap136;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap133;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap133;
                        break;
                    case 5:
                        this.inputTile.Elements[2].Image = Resources.Bitmap139;
                        this.inputTile.Elements[3].Text = "PLC当前左机";
                        this.outputTile.Elements[2].Image = Resources.Bitmap140;
                        this.outputTile.Elements[3].Text = "PLC已下线";
                        this.infoItemB.Elements[5].Text = "PLC已上线";
                        this.eventItemB.Elements[5].Text = "PLC已下线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap136;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap132;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap136;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap132;
                        break;
                    case 6:
                        this.inputTile.Elements[2].Image = Resources.Bitmap140;
                        this.inputTile.Elements[3].Text = "PLC已下线";
                        this.outputTile.Elements[2].Image = Resources.Bitmap140;
                        this.outputTile.Elements[3].Text = "PLC已下线";
                        this.infoItemB.Elements[5].Text = "PLC已下线";
                        this.eventItemB.Elements[5].Text = "PLC已下线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap136;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap136;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap133;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap133;
                        break;
                    case 7:
                        this.inputTile.Elements[2].Image = Resources.Bitmap139;
                        this.inputTile.Elements[3].Text = "PLC当前左机";
                        this.outputTile.Elements[2].Image = Resources.Bitmap139;
                        this.outputTile.Elements[3].Text = "PLC当前左机";
                        this.infoItemB.Elements[5].Text = "PLC已上线";
                        this.eventItemB.Elements[5].Text = "PLC已上线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap135;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap135;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap132;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap132;
                        break;
                    case 8:
                        this.inputTile.Elements[2].Image = Resources.Bitmap140;
                        this.inputTile.Elements[3].Text = "PLC已下线";
                        this.outputTile.Elements[2].Image = Resources.Bitmap140;
                        this.outputTile.Elements[3].Text = "PLC已下线";
                        this.infoItemB.Elements[5].Text = "PLC已下线";
                        this.eventItemB.Elements[5].Text = "PLC已下线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap136;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap136;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap133;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap133;
                        // Code 8 differs from 0, 2, 4 and 6 only in this lockTile image.
                        this.lockTile.Elements[1].Image = Resources.Bitmap156;
                        break;
                    case 9:
                        this.inputTile.Elements[2].Image = Resources.Bitmap139;
                        this.inputTile.Elements[3].Text = "PLC当前左机";
                        this.outputTile.Elements[2].Image = Resources.Bitmap139;
                        this.outputTile.Elements[3].Text = "PLC当前左机";
                        this.infoItemB.Elements[5].Text = "PLC已上线";
                        this.eventItemB.Elements[5].Text = "PLC已上线";
                        this.infoItemB.Elements[7].Image = Resources.Bitmap135;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap135;
                        this.infoItemB.Elements[8].Image = Resources.Bitmap132;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap132;
                        this.lockTile.Elements[1].Image = Resources.Bitmap156;
                        break;
                    // Code 10 leaves every other element at its reset value and only changes the
                    // lock image.
                    case 10:
                        this.lockTile.Elements[1].Image = Resources.Bitmap156;
                        break;
                    case 13:
                        this.infoItemB.Elements[6].Image = Resources.Bitmap130;
                        this.eventItemB.Elements[6].Image = Resources.Bitmap130;
                        break;
                    // Code 19 updates only the output and event side. The input side keeps the
                    // reset state, so inputTile has no image and infoItemB's Elements[5] stays
                    // empty.
                    case 19:
                        this.infoItemB.Elements[7].Image = Resources.Bitmap137;
                        this.eventItemB.Elements[7].Image = Resources.Bitmap137;
                        this.outputTile.Elements[2].Image = Resources.Bitmap138;
                        this.outputTile.Elements[3].Text = "PLC当前右机";
                        this.eventItemB.Elements[5].Text = "右机已上线";
                        break;
                    // Code 20 mirrors code 19 on the input and info side. The output side keeps
                    // the reset state.
                    case 20:
                        this.infoItemB.Elements[8].Image = Resources.Bitmap134;
                        this.eventItemB.Elements[8].Image = Resources.Bitmap134;
                        this.inputTile.Elements[2].Image = Resources.Bitmap138;
                        this.inputTile.Elements[3].Text = "PLC当前右机";
                        this.infoItemB.Elements[5].Text = "右机已上线";
                        break;
                    case 21:
                        this.infoItemB.Elements[6].Image = Resources.Bitmap130;
                        this.eventItemB.Elements[6].Image = Resources.Bitmap130;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "UISetDeviceStatusIO", "UISetDeviceStatusIO错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Status 1 shows the online image and "在线" with StringTable entry 28386. Every other
        /// value, including 0 and negative values, shows the offline image and "离线" with entry
        /// 28185. The raw status is stored in alarmTile.Tag in both branches. There is no try/catch
        /// here, so exceptions reach the caller.
        /// </summary>
        private void ApplyLockState(int status)
        {
            if (status == 1)
            {
                this.lockTile.Elements[2].Image = Resources.Bitmap139;
                this.lockTile.Elements[3].Text = "在线";
                this.alarmTile.Tag = status;
                this.alarmTile.Elements[1].Text = StringTable.LookupString(28386);
                this.alarmTile.Elements[5].Image = Resources.Bitmap079;
            }
            else
            {
                this.lockTile.Elements[2].Image = Resources.Bitmap140;
                this.lockTile.Elements[3].Text = "离线";
                this.alarmTile.Tag = status;
                this.alarmTile.Elements[1].Text = StringTable.LookupString(28185);
                this.alarmTile.Elements[5].Image = Resources.Bitmap080;
            }
        }

        /// <summary>
        /// Uses two different tests on the same status. Status 1, and only 1, puts the thumbnail on
        /// the nine device tiles, while any other value puts the full image there. modeTile instead
        /// tests for 0. For example, status 2 shows the full image on the device tiles but "已连接" on
        /// modeTile.
        /// </summary>
        private void UpdateModeTiles(int status)
        {
            // Both images are fetched before the try block, so an exception from GetDeviceImage or
            // GetDeviceThumbnail reaches the caller rather than the log.
            System.Drawing.Image imgf = GetDeviceImage();
            System.Drawing.Image imgg = GetDeviceThumbnail();
            try
            {
                if (status == 1)
                {
                    this.primaryDeviceTile.Elements[1].Image = imgg;
                    this.devicesItemMain.Elements[1].Image = imgg;
                    this.networkOverviewItemMain.Elements[1].Image = imgg;
                    this.auxTileOne.Elements[1].Image = imgg;
                    this.auxTileTwo.Elements[1].Image = imgg;
                    this.connectedItemMain.Elements[1].Image = imgg;
                    this.fifthDeviceTile.Elements[1].Image = imgg;
                    this.historyItem.Elements[1].Image = imgg;
                    this.selectItem.Elements[1].Image = imgg;
                }
                else
                {
                    this.primaryDeviceTile.Elements[1].Image = imgf;
                    this.devicesItemMain.Elements[1].Image = imgf;
                    this.networkOverviewItemMain.Elements[1].Image = imgf;
                    this.auxTileOne.Elements[1].Image = imgf;
                    this.auxTileTwo.Elements[1].Image = imgf;
                    this.connectedItemMain.Elements[1].Image = imgf;
                    this.fifthDeviceTile.Elements[1].Image = imgf;
                    this.historyItem.Elements[1].Image = imgf;
                    this.selectItem.Elements[1].Image = imgf;
                }
                // Status 0 gives Bitmap037, Bitmap140 and "已断开". Every non-zero status gives
                // Bitmap036, Bitmap139 and "已连接". The same text is mirrored into Elements[3] of
                // networkOverviewItemSecondary.
                this.modeTile.Elements[1].Image = status == 0 ? Resources.Bitmap037 : Resources.Bitmap036;
                this.modeTile.Elements[2].Image = status == 0 ? Resources.Bitmap140 : Resources.Bitmap139;
                this.modeTile.Elements[3].Text = status == 0 ? "已断开" : "已连接";
                this.networkOverviewItemSecondary.Elements[3].Text = status == 0 ? "已断开" : "已连接";
            }
            catch (Exception ex)
            {
                // Failures here are logged under the "UISetTCPStatus" tag.
                Helper.Log(Session.DataPath, "UISetTCPStatus", "UISetTCPStatus错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Reads dts[0] to dts[3] and dts[6], and ignores dts[4] and dts[5], so the array needs at
        /// least 7 entries. With dts = {5, 0, 2, 9, 1, 1, 4}, the counter tiles read "本次上架5个",
        /// "本次上架0个" and "本次上架2个", then "本次处理9个" and "本次处理4个". A shorter array makes the indexer
        /// throw after the earlier texts are already set, and the exception is logged.
        /// </summary>
        private void ShowCounterValues(int[] dts)
        {
            try
            {
                this.counterTile.Elements[7].Text = "本次上架" + dts[0].ToString() + "个";
                this.counterTile.Elements[8].Text = "本次上架" + dts[1].ToString() + "个";
                this.counterTile.Elements[9].Text = "本次上架" + dts[2].ToString() + "个";
                this.overviewItemSecondary.Elements[1].Text = "本次处理" + dts[3].ToString() + "个";
                this.overviewItemSecondary.Elements[2].Text = "本次处理" + dts[6].ToString() + "个";
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "DeviceStatic", "DeviceStatic错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Writes the total into Elements[4] of networkOverviewItemSecondary. For example, 120
        /// gives "已处理120个". Elements[3] of the same tile is written by UpdateModeTiles.
        /// </summary>
        private void ShowTemperature(int total)
        {
            try
            {
                this.networkOverviewItemSecondary.Elements[4].Text = "已处理" + total.ToString() + "个";
            }
            catch (Exception ex)
            {
                // The log source name is looked up in StringTable with id 4143, and the message
                // carries the total that was being shown.
                Helper.Log(Session.DataPath, StringTable.LookupString(4143), "TotalDevice(" + total.ToString() + ")错误：" + ex.Message);
            }
        }

        /// <summary>
        /// Fills five channel lines on two tiles from levels[0] to levels[4], so the array needs at
        /// least 5 entries. Each line pairs a level with mainForm.ucActiveDeviceB10d for the same
        /// index.
        /// </summary>
        private void ShowChannelValues(int[] levels)
        {
            try
            {
                // For example, with levels[0] = 12 and ucActiveDeviceB10d(0) returning 30,
                // Elements[6] reads "12-新库存 / A10D30已知". Elements[7] to [10] follow the same
                // pattern for indexes 1 to 4.
                this.channelTile.Elements[6].Text = levels[0].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(0).ToString() + "已知";
                this.channelTile.Elements[7].Text = levels[1].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(1).ToString() + "已知";
                this.channelTile.Elements[8].Text = levels[2].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(2).ToString() + "已知";
                this.channelTile.Elements[9].Text = levels[3].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(3).ToString() + "已知";
                this.channelTile.Elements[10].Text = levels[4].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(4).ToString() + "已知";
                // channelTextTile repeats the same five values but wraps them in StringTable entry
                // 4222 as a prefix and 4173 as a suffix. This calls ucActiveDeviceB10d a second
                // time for each index.
                this.channelTextTile.Elements[6].Text = StringTable.LookupString(4222) + levels[0].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(0).ToString() + StringTable.LookupString(4173);
                this.channelTextTile.Elements[7].Text = StringTable.LookupString(4222) + levels[1].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(1).ToString() + StringTable.LookupString(4173);
                this.channelTextTile.Elements[8].Text = StringTable.LookupString(4222) + levels[2].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(2).ToString() + StringTable.LookupString(4173);
                this.channelTextTile.Elements[9].Text = StringTable.LookupString(4222) + levels[3].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(3).ToString() + StringTable.LookupString(4173);
                this.channelTextTile.Elements[10].Text = StringTable.LookupString(4222) + levels[4].ToString() + "-新库存 / A10D" + mainForm.ucActiveDeviceB10d(4).ToString() + StringTable.LookupString(4173);
            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "SetLevel(int levels)", "SetLevel(int level)错误：" + ex.Message);
            }
        }

        /// <summary>
        /// A positive level writes "更新N条记录", so 5 gives "更新5条记录". Zero, any negative value, or a
        /// call with no argument (default 0) writes "数据错误..." instead.
        /// </summary>
        private void ShowAlarmCount(int level = 0)
        {
            try
            {
                if (level > 0)
                {
                    this.counterTile.Elements[6].Text = "更新" + level.ToString() + "条记录";
                }
                else
                {
                    this.counterTile.Elements[6].Text = "数据错误...";
                }

            }
            catch (Exception ex)
            {
                Helper.Log(Session.DataPath, "LevelCounter(int level)", "LevelCounter(int level)错误：" + ex.Message);
            }
        }
    }
}
