/*
 * Builds the control's whole layout: a navigation frame with sixteen pages, most holding a back
 * button and a tile control of tiles, plus pages with text fields and buttons, a chart and a grid.
 * Control names and texts come from ResourceStrings keys, and click events are wired to handlers
 * elsewhere in the class.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using welrizo.Properties;
using System.Media;
using DevExpress.XtraPrinting;
using System.Net.Http;
using Devart.Data.Universal;
using System.IO.Ports;
using DevExpress.Data;
using DevExpress.XtraEditors.Mask;
using wclBluetooth;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;

namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Layout is suspended and BeginInit is called before any property is set, then EndInit and
        /// ResumeLayout run at the end. This batches layout work, so new settings belong between
        /// those two points.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucOnline));
            TileItemElement tileItemElement1 = new TileItemElement();
            TileItemElement tileItemElement2 = new TileItemElement();
            TileItemElement tileItemElement3 = new TileItemElement();
            TileItemElement tileItemElement4 = new TileItemElement();
            TileItemElement tileItemElement5 = new TileItemElement();
            TileItemElement tileItemElement6 = new TileItemElement();
            TileItemElement tileItemElement7 = new TileItemElement();
            TileItemElement tileItemElement8 = new TileItemElement();
            TileItemElement tileItemElement9 = new TileItemElement();
            TileItemElement tileItemElement10 = new TileItemElement();
            TileItemElement tileItemElement11 = new TileItemElement();
            TileItemElement tileItemElement12 = new TileItemElement();
            TileItemElement tileItemElement13 = new TileItemElement();
            TileItemElement tileItemElement14 = new TileItemElement();
            TileItemElement tileItemElement15 = new TileItemElement();
            TileItemElement tileItemElement16 = new TileItemElement();
            TileItemElement tileItemElement17 = new TileItemElement();
            TileItemElement tileItemElement18 = new TileItemElement();
            TileItemElement tileItemElement19 = new TileItemElement();
            TileItemElement tileItemElement20 = new TileItemElement();
            TileItemElement tileItemElement21 = new TileItemElement();
            TileItemElement tileItemElement22 = new TileItemElement();
            TileItemElement tileItemElement23 = new TileItemElement();
            TileItemElement tileItemElement24 = new TileItemElement();
            TileItemElement tileItemElement25 = new TileItemElement();
            TileItemElement tileItemElement26 = new TileItemElement();
            TileItemElement tileItemElement27 = new TileItemElement();
            TileItemElement tileItemElement28 = new TileItemElement();
            TileItemElement tileItemElement29 = new TileItemElement();
            TileItemElement tileItemElement30 = new TileItemElement();
            TileItemElement tileItemElement31 = new TileItemElement();
            TileItemElement tileItemElement32 = new TileItemElement();
            TileItemElement tileItemElement33 = new TileItemElement();
            TileItemElement tileItemElement34 = new TileItemElement();
            TileItemElement tileItemElement35 = new TileItemElement();
            TileItemElement tileItemElement36 = new TileItemElement();
            TileItemElement tileItemElement37 = new TileItemElement();
            TileItemElement tileItemElement38 = new TileItemElement();
            TileItemElement tileItemElement39 = new TileItemElement();
            TileItemElement tileItemElement40 = new TileItemElement();
            TileItemElement tileItemElement41 = new TileItemElement();
            TileItemElement tileItemElement42 = new TileItemElement();
            TileItemElement tileItemElement43 = new TileItemElement();
            TileItemElement tileItemElement44 = new TileItemElement();
            TileItemElement tileItemElement45 = new TileItemElement();
            TileItemElement tileItemElement46 = new TileItemElement();
            TileItemElement tileItemElement47 = new TileItemElement();
            TileItemElement tileItemElement48 = new TileItemElement();
            TileItemElement tileItemElement49 = new TileItemElement();
            TileItemElement tileItemElement50 = new TileItemElement();
            TileItemElement tileItemElement51 = new TileItemElement();
            TileItemElement tileItemElement52 = new TileItemElement();
            TileItemElement tileItemElement53 = new TileItemElement();
            TileItemElement tileItemElement54 = new TileItemElement();
            TileItemElement tileItemElement55 = new TileItemElement();
            TileItemElement tileItemElement56 = new TileItemElement();
            TileItemElement tileItemElement57 = new TileItemElement();
            TileItemElement tileItemElement58 = new TileItemElement();
            TileItemElement tileItemElement59 = new TileItemElement();
            TileItemElement tileItemElement60 = new TileItemElement();
            TileItemElement tileItemElement61 = new TileItemElement();
            TileItemElement tileItemElement62 = new TileItemElement();
            TileItemElement tileItemElement63 = new TileItemElement();
            TileItemElement tileItemElement64 = new TileItemElement();
            TileItemElement tileItemElement65 = new TileItemElement();
            TileItemElement tileItemElement66 = new TileItemElement();
            TileItemElement tileItemElement67 = new TileItemElement();
            TileItemElement tileItemElement68 = new TileItemElement();
            TileItemElement tileItemElement69 = new TileItemElement();
            TileItemElement tileItemElement70 = new TileItemElement();
            TileItemElement tileItemElement71 = new TileItemElement();
            TileItemElement tileItemElement72 = new TileItemElement();
            TileItemElement tileItemElement73 = new TileItemElement();
            TileItemElement tileItemElement74 = new TileItemElement();
            TileItemElement tileItemElement75 = new TileItemElement();
            TileItemElement tileItemElement76 = new TileItemElement();
            TileItemElement tileItemElement77 = new TileItemElement();
            TileItemElement tileItemElement78 = new TileItemElement();
            TileItemElement tileItemElement79 = new TileItemElement();
            TileItemElement tileItemElement80 = new TileItemElement();
            TileItemElement tileItemElement81 = new TileItemElement();
            TileItemElement tileItemElement82 = new TileItemElement();
            TileItemElement tileItemElement83 = new TileItemElement();
            TileItemElement tileItemElement84 = new TileItemElement();
            TileItemElement tileItemElement85 = new TileItemElement();
            TileItemElement tileItemElement86 = new TileItemElement();
            TileItemElement tileItemElement87 = new TileItemElement();
            TileItemElement tileItemElement88 = new TileItemElement();
            TileItemElement tileItemElement89 = new TileItemElement();
            TileItemElement tileItemElement90 = new TileItemElement();
            TileItemElement tileItemElement91 = new TileItemElement();
            TileItemElement tileItemElement92 = new TileItemElement();
            TileItemElement tileItemElement93 = new TileItemElement();
            TileItemElement tileItemElement94 = new TileItemElement();
            TileItemElement tileItemElement95 = new TileItemElement();
            TileItemElement tileItemElement96 = new TileItemElement();
            TileItemElement tileItemElement97 = new TileItemElement();
            TileItemElement tileItemElement98 = new TileItemElement();
            TileItemElement tileItemElement99 = new TileItemElement();
            TileItemElement tileItemElement100 = new TileItemElement();
            TileItemElement tileItemElement101 = new TileItemElement();
            TileItemElement tileItemElement102 = new TileItemElement();
            TileItemElement tileItemElement103 = new TileItemElement();
            TileItemElement tileItemElement104 = new TileItemElement();
            TileItemElement tileItemElement105 = new TileItemElement();
            TileItemElement tileItemElement106 = new TileItemElement();
            TileItemElement tileItemElement107 = new TileItemElement();
            TileItemElement tileItemElement108 = new TileItemElement();
            TileItemElement tileItemElement109 = new TileItemElement();
            TileItemElement tileItemElement110 = new TileItemElement();
            TileItemElement tileItemElement111 = new TileItemElement();
            TileItemElement tileItemElement112 = new TileItemElement();
            TileItemElement tileItemElement113 = new TileItemElement();
            TileItemElement tileItemElement114 = new TileItemElement();
            TileItemElement tileItemElement115 = new TileItemElement();
            TileItemElement tileItemElement116 = new TileItemElement();
            TileItemElement tileItemElement117 = new TileItemElement();
            TileItemElement tileItemElement118 = new TileItemElement();
            TileItemElement tileItemElement119 = new TileItemElement();
            TileItemElement tileItemElement120 = new TileItemElement();
            TileItemElement tileItemElement121 = new TileItemElement();
            TileItemElement tileItemElement122 = new TileItemElement();
            TileItemElement tileItemElement123 = new TileItemElement();
            TileItemElement tileItemElement124 = new TileItemElement();
            TileItemElement tileItemElement125 = new TileItemElement();
            TileItemElement tileItemElement126 = new TileItemElement();
            TileItemElement tileItemElement127 = new TileItemElement();
            TileItemElement tileItemElement128 = new TileItemElement();
            TileItemElement tileItemElement129 = new TileItemElement();
            TileItemElement tileItemElement130 = new TileItemElement();
            TileItemElement tileItemElement131 = new TileItemElement();
            TileItemElement tileItemElement132 = new TileItemElement();
            TileItemElement tileItemElement133 = new TileItemElement();
            TileItemElement tileItemElement134 = new TileItemElement();
            TileItemElement tileItemElement135 = new TileItemElement();
            TileItemElement tileItemElement136 = new TileItemElement();
            TileItemElement tileItemElement137 = new TileItemElement();
            TileItemElement tileItemElement138 = new TileItemElement();
            TileItemElement tileItemElement139 = new TileItemElement();
            TileItemElement tileItemElement140 = new TileItemElement();
            TileItemElement tileItemElement141 = new TileItemElement();
            TileItemElement tileItemElement142 = new TileItemElement();
            TileItemElement tileItemElement143 = new TileItemElement();
            TileItemElement tileItemElement144 = new TileItemElement();
            TileItemElement tileItemElement145 = new TileItemElement();
            TileItemElement tileItemElement146 = new TileItemElement();
            TileItemElement tileItemElement147 = new TileItemElement();
            TileItemElement tileItemElement148 = new TileItemElement();
            TileItemElement tileItemElement149 = new TileItemElement();
            TileItemElement tileItemElement150 = new TileItemElement();
            TileItemElement tileItemElement151 = new TileItemElement();
            TileItemElement tileItemElement152 = new TileItemElement();
            TileItemElement tileItemElement153 = new TileItemElement();
            TileItemElement tileItemElement154 = new TileItemElement();
            TileItemElement tileItemElement155 = new TileItemElement();
            TileItemElement tileItemElement156 = new TileItemElement();
            TileItemElement tileItemElement157 = new TileItemElement();
            TileItemElement tileItemElement158 = new TileItemElement();
            TileItemElement tileItemElement159 = new TileItemElement();
            TileItemElement tileItemElement160 = new TileItemElement();
            TileItemElement tileItemElement161 = new TileItemElement();
            TileItemElement tileItemElement162 = new TileItemElement();
            TileItemElement tileItemElement163 = new TileItemElement();
            TileItemElement tileItemElement164 = new TileItemElement();
            TileItemElement tileItemElement165 = new TileItemElement();
            TileItemElement tileItemElement166 = new TileItemElement();
            TileItemElement tileItemElement167 = new TileItemElement();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            TileItemElement tileItemElement168 = new TileItemElement();
            TileItemElement tileItemElement169 = new TileItemElement();
            TileItemElement tileItemElement170 = new TileItemElement();
            TileItemElement tileItemElement171 = new TileItemElement();
            TileItemElement tileItemElement172 = new TileItemElement();
            TileItemElement tileItemElement173 = new TileItemElement();
            TileItemElement tileItemElement174 = new TileItemElement();
            TileItemElement tileItemElement175 = new TileItemElement();
            TileItemElement tileItemElement176 = new TileItemElement();
            TileItemElement tileItemElement177 = new TileItemElement();
            TileItemElement tileItemElement178 = new TileItemElement();
            TileItemElement tileItemElement179 = new TileItemElement();
            TileItemElement tileItemElement180 = new TileItemElement();
            TileItemElement tileItemElement181 = new TileItemElement();
            TileItemElement tileItemElement182 = new TileItemElement();
            TileItemElement tileItemElement183 = new TileItemElement();
            TileItemElement tileItemElement184 = new TileItemElement();
            TileItemElement tileItemElement185 = new TileItemElement();
            TileItemElement tileItemElement186 = new TileItemElement();
            TileItemElement tileItemElement187 = new TileItemElement();
            TileItemElement tileItemElement188 = new TileItemElement();
            TileItemElement tileItemElement189 = new TileItemElement();
            TileItemElement tileItemElement190 = new TileItemElement();
            TileItemElement tileItemElement191 = new TileItemElement();
            TileItemElement tileItemElement192 = new TileItemElement();
            TileItemElement tileItemElement193 = new TileItemElement();
            TileItemElement tileItemElement194 = new TileItemElement();
            TileItemElement tileItemElement195 = new TileItemElement();
            TileItemElement tileItemElement196 = new TileItemElement();
            TileItemElement tileItemElement197 = new TileItemElement();
            TileItemElement tileItemElement198 = new TileItemElement();
            TileItemElement tileItemElement199 = new TileItemElement();
            TileItemElement tileItemElement200 = new TileItemElement();
            TileItemElement tileItemElement201 = new TileItemElement();
            TileItemElement tileItemElement202 = new TileItemElement();
            TileItemElement tileItemElement203 = new TileItemElement();
            TileItemElement tileItemElement204 = new TileItemElement();
            TileItemElement tileItemElement205 = new TileItemElement();
            TileItemElement tileItemElement206 = new TileItemElement();
            TileItemElement tileItemElement207 = new TileItemElement();
            TileItemElement tileItemElement208 = new TileItemElement();
            TileItemElement tileItemElement209 = new TileItemElement();
            TileItemElement tileItemElement210 = new TileItemElement();
            TileItemElement tileItemElement211 = new TileItemElement();
            TileItemElement tileItemElement212 = new TileItemElement();
            TileItemElement tileItemElement213 = new TileItemElement();
            TileItemElement tileItemElement214 = new TileItemElement();
            TileItemElement tileItemElement215 = new TileItemElement();
            TileItemElement tileItemElement216 = new TileItemElement();
            TileItemElement tileItemElement217 = new TileItemElement();
            TileItemElement tileItemElement218 = new TileItemElement();
            TileItemElement tileItemElement219 = new TileItemElement();
            TileItemElement tileItemElement220 = new TileItemElement();
            TileItemElement tileItemElement221 = new TileItemElement();
            TileItemElement tileItemElement222 = new TileItemElement();
            TileItemElement tileItemElement223 = new TileItemElement();
            TileItemElement tileItemElement224 = new TileItemElement();
            TileItemElement tileItemElement225 = new TileItemElement();
            TileItemElement tileItemElement226 = new TileItemElement();
            TileItemElement tileItemElement227 = new TileItemElement();
            TileItemElement tileItemElement228 = new TileItemElement();
            TileItemElement tileItemElement229 = new TileItemElement();
            TileItemElement tileItemElement230 = new TileItemElement();
            TileItemElement tileItemElement231 = new TileItemElement();
            TileItemElement tileItemElement232 = new TileItemElement();
            TileItemElement tileItemElement233 = new TileItemElement();
            TileItemElement tileItemElement234 = new TileItemElement();
            TileItemElement tileItemElement235 = new TileItemElement();
            TileItemElement tileItemElement236 = new TileItemElement();
            TileItemElement tileItemElement237 = new TileItemElement();
            TileItemElement tileItemElement238 = new TileItemElement();
            TileItemElement tileItemElement239 = new TileItemElement();
            TileItemElement tileItemElement240 = new TileItemElement();
            TileItemElement tileItemElement241 = new TileItemElement();
            TileItemElement tileItemElement242 = new TileItemElement();
            TileItemElement tileItemElement243 = new TileItemElement();
            TileItemElement tileItemElement244 = new TileItemElement();
            TileItemElement tileItemElement245 = new TileItemElement();
            TileItemElement tileItemElement246 = new TileItemElement();
            TileItemElement tileItemElement247 = new TileItemElement();
            TileItemElement tileItemElement248 = new TileItemElement();
            TileItemElement tileItemElement249 = new TileItemElement();
            TileItemElement tileItemElement250 = new TileItemElement();
            TileItemElement tileItemElement251 = new TileItemElement();
            TileItemElement tileItemElement252 = new TileItemElement();
            TileItemElement tileItemElement253 = new TileItemElement();
            TileItemElement tileItemElement254 = new TileItemElement();
            TileItemElement tileItemElement255 = new TileItemElement();
            TileItemElement tileItemElement256 = new TileItemElement();
            TileItemElement tileItemElement257 = new TileItemElement();
            TileItemElement tileItemElement258 = new TileItemElement();
            TileItemElement tileItemElement259 = new TileItemElement();
            TileItemElement tileItemElement260 = new TileItemElement();
            TileItemElement tileItemElement261 = new TileItemElement();
            TileItemElement tileItemElement262 = new TileItemElement();
            TileItemElement tileItemElement263 = new TileItemElement();
            TileItemElement tileItemElement264 = new TileItemElement();
            TileItemElement tileItemElement265 = new TileItemElement();
            TileItemElement tileItemElement266 = new TileItemElement();
            TileItemElement tileItemElement267 = new TileItemElement();
            TileItemElement tileItemElement268 = new TileItemElement();
            TileItemElement tileItemElement269 = new TileItemElement();
            TileItemElement tileItemElement270 = new TileItemElement();
            TileItemElement tileItemElement271 = new TileItemElement();
            TileItemElement tileItemElement272 = new TileItemElement();
            TileItemElement tileItemElement273 = new TileItemElement();
            TileItemElement tileItemElement274 = new TileItemElement();
            TileItemElement tileItemElement275 = new TileItemElement();
            TileItemElement tileItemElement276 = new TileItemElement();
            TileItemElement tileItemElement277 = new TileItemElement();
            TileItemElement tileItemElement278 = new TileItemElement();
            navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            pageStandalone = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonNetworkOnly = new SimpleButton();
            tileControlMain = new TileControl();
            groupMainA = new TileGroup();
            DeviceTile1 = new TileItem();
            StatusMessageTile = new TileItem();
            groupMainB = new TileGroup();
            DoorTile = new TileItem();
            itemGateStatus = new TileItem();
            itemOverviewStatus = new TileItem();
            SwitchTile = new TileItem();
            itemOutputStatus = new TileItem();
            RfidTile = new TileItem();
            LedStatusTile = new TileItem();
            ActiveDevicesTile = new TileItem();
            itemNineB = new TileItem();
            itemSplash = new TileItem();
            itemThirtyE = new TileItem();
            pageStart = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonSixteen = new SimpleButton();
            tileControlSix = new TileControl();
            groupSevenA = new TileGroup();
            DeviceTile6 = new TileItem();
            groupSevenB = new TileGroup();
            SafetyTile = new TileItem();
            groupSevenC = new TileGroup();
            MessageTile5 = new TileItem();
            pageSetup = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonSeventeen = new SimpleButton();
            tileControlEight = new TileControl();
            groupEightA = new TileGroup();
            DeviceTile7 = new TileItem();
            groupEightB = new TileGroup();
            SafetyDetailTile = new TileItem();
            groupEightC = new TileGroup();
            MessageTile6 = new TileItem();
            pageLog = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonThirtyFour = new SimpleButton();
            labelThirtyF = new LabelControl();
            textThirtyB = new TextEdit();
            labelVersion = new LabelControl();
            labelThirtyC = new LabelControl();
            labelThirtyD = new LabelControl();
            labelThirtyE = new LabelControl();
            buttonThirtyTwo = new SimpleButton();
            labelThirtyA = new LabelControl();
            labelThirtyB = new LabelControl();
            textThirtyA = new TextEdit();
            checkBoxEnable = new System.Windows.Forms.CheckBox();
            labelTwentyThree = new LabelControl();
            buttonTwentyFour = new SimpleButton();
            labelTwelveD = new LabelControl();
            labelTwelveC = new LabelControl();
            labelTwelveB = new LabelControl();
            labelTwelveA = new LabelControl();
            buttonTwelve = new SimpleButton();
            buttonTwelveNine = new SimpleButton();
            buttonNine = new SimpleButton();
            buttonTen = new SimpleButton();
            buttonEleven = new SimpleButton();
            labelSix = new LabelControl();
            comPortEdit = new TextEdit();
            labelConnect = new LabelControl();
            textSendInput = new TextEdit();
            labelStatus = new LabelControl();
            textStatusInput = new TextEdit();
            imageModeCombo = new ImageComboBoxEdit();
            labelMode = new LabelControl();
            memoStatus = new MemoEdit();
            buttonEight = new SimpleButton();
            buttonSeven = new SimpleButton();
            buttonConnect = new SimpleButton();
            buttonSend = new SimpleButton();
            buttonClear = new SimpleButton();
            buttonRefresh = new SimpleButton();
            pageNetwork = new DevExpress.XtraBars.Navigation.NavigationPage();
            MainTileControl = new TileControl();
            DeviceGroup = new TileGroup();
            pageTiles = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonFifteen = new SimpleButton();
            tileControlTwo = new TileControl();
            groupTwoA = new TileGroup();
            DeviceTile2 = new TileItem();
            groupTwoB = new TileGroup();
            CycleCountTile = new TileItem();
            groupSixA = new TileGroup();
            MessageTile1 = new TileItem();
            pageThree = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonEighteen = new SimpleButton();
            tileControlThree = new TileControl();
            groupThreeA = new TileGroup();
            DeviceTile3 = new TileItem();
            groupThreeB = new TileGroup();
            MagnetTile = new TileItem();
            groupSixB = new TileGroup();
            BufferTile = new TileItem();
            groupSixD = new TileGroup();
            MessageTile3 = new TileItem();
            pageFour = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonNineteen = new SimpleButton();
            tileControlFour = new TileControl();
            groupFourA = new TileGroup();
            DeviceTile4 = new TileItem();
            groupFourB = new TileGroup();
            LedStatusDetailTile = new TileItem();
            groupSixC = new TileGroup();
            MessageTile2 = new TileItem();
            pageFive = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonTwenty = new SimpleButton();
            tileControlFive = new TileControl();
            groupFiveA = new TileGroup();
            DeviceTile5 = new TileItem();
            groupFiveB = new TileGroup();
            CounterTile = new TileItem();
            groupSixE = new TileGroup();
            MessageTile4 = new TileItem();
            pageSix = new DevExpress.XtraBars.Navigation.NavigationPage();
            comboDevices = new ComboBoxEdit();
            chartMain = new DevExpress.XtraCharts.ChartControl();
            labelHeader = new System.Windows.Forms.Label();
            buttonUp = new SimpleButton();
            buttonDown = new SimpleButton();
            buttonStop = new SimpleButton();
            pageTen = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonTwentyOne = new SimpleButton();
            tileControlTen = new TileControl();
            groupTenA = new TileGroup();
            DeviceTile8 = new TileItem();
            groupTenB = new TileGroup();
            ActiveDevicesDetailTile = new TileItem();
            groupTenC = new TileGroup();
            MessageTile7 = new TileItem();
            pageEleven = new DevExpress.XtraBars.Navigation.NavigationPage();
            gridControlLog = new DevExpress.XtraGrid.GridControl();
            gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            pageTwelve = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonTwentyTwo = new SimpleButton();
            tileControlTwelve = new TileControl();
            groupTwelveA = new TileGroup();
            DeviceTile9 = new TileItem();
            groupTwelveB = new TileGroup();
            itemTwelveB = new TileItem();
            itemTwelveC = new TileItem();
            itemThirtyD = new TileItem();
            itemThirtyOneD = new TileItem();
            groupTwelveC = new TileGroup();
            MessageTile8 = new TileItem();
            pageSplash = new DevExpress.XtraBars.Navigation.NavigationPage();
            pageThirtyOne = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonThirtyOne = new SimpleButton();
            tileControlThirty = new TileControl();
            groupThirtyA = new TileGroup();
            ValueTile = new TileItem();
            groupThirtyB = new TileGroup();
            ErrorTile = new TileItem();
            groupThirtyC = new TileGroup();
            BufferValuesTile = new TileItem();
            pageThirtyTwo = new DevExpress.XtraBars.Navigation.NavigationPage();
            buttonThirtyThree = new SimpleButton();
            tileControlThirtyOne = new TileControl();
            groupThirtyOneA = new TileGroup();
            DeviceTile10 = new TileItem();
            groupThirtyOneB = new TileGroup();
            itemThirtyOneB = new TileItem();
            groupThirtyOneC = new TileGroup();
            MessageTile9 = new TileItem();
            groupSevenD = new TileGroup();
            groupSevenE = new TileGroup();
            tileControlSeven = new TileControl();
            groupNineA = new TileGroup();
            itemNineA = new TileItem();
            itemSixB = new TileItem();
            itemSixF = new TileItem();
            itemSevenD = new TileItem();
            itemSevenE = new TileItem();
            groupTwelveD = new TileGroup();
            itemTwelveE = new TileItem();
            labelThirtyG = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)navigationFrame).BeginInit();
            navigationFrame.SuspendLayout();
            pageStandalone.SuspendLayout();
            pageStart.SuspendLayout();
            pageSetup.SuspendLayout();
            pageLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textThirtyB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textThirtyA.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comPortEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textSendInput.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textStatusInput.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageModeCombo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoStatus.Properties).BeginInit();
            pageNetwork.SuspendLayout();
            pageTiles.SuspendLayout();
            pageThree.SuspendLayout();
            pageFour.SuspendLayout();
            pageFive.SuspendLayout();
            pageSix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboDevices.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)series2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView2).BeginInit();
            pageTen.SuspendLayout();
            pageEleven.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlLog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLog).BeginInit();
            pageTwelve.SuspendLayout();
            pageThirtyOne.SuspendLayout();
            pageThirtyTwo.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationFrame
            // 
            navigationFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            navigationFrame.Appearance.BackColor = System.Drawing.Color.White;
            navigationFrame.Appearance.Options.UseBackColor = true;
            navigationFrame.Controls.Add(pageStandalone);
            navigationFrame.Controls.Add(pageStart);
            navigationFrame.Controls.Add(pageSetup);
            navigationFrame.Controls.Add(pageLog);
            navigationFrame.Controls.Add(pageNetwork);
            navigationFrame.Controls.Add(pageTiles);
            navigationFrame.Controls.Add(pageThree);
            navigationFrame.Controls.Add(pageFour);
            navigationFrame.Controls.Add(pageFive);
            navigationFrame.Controls.Add(pageSix);
            navigationFrame.Controls.Add(pageTen);
            navigationFrame.Controls.Add(pageEleven);
            navigationFrame.Controls.Add(pageTwelve);
            navigationFrame.Controls.Add(pageSplash);
            navigationFrame.Controls.Add(pageThirtyOne);
            navigationFrame.Controls.Add(pageThirtyTwo);
            resources.ApplyResources(navigationFrame, ResourceStrings.GetString(11799));
            navigationFrame.Name = ResourceStrings.GetString(11799);
            navigationFrame.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { pageLog, pageNetwork, pageStandalone, pageTiles, pageStart, pageSetup, pageThree, pageFour, pageFive, pageSix, pageTen, pageEleven, pageTwelve, pageSplash, pageThirtyOne, pageThirtyTwo });
            // 
            // pageStandalone
            // 
            resources.ApplyResources(pageStandalone, ResourceStrings.GetString(11953));
            pageStandalone.Controls.Add(buttonNetworkOnly);
            pageStandalone.Controls.Add(tileControlMain);
            pageStandalone.Name = ResourceStrings.GetString(11953);
            // 
            // buttonNetworkOnly
            // 
            buttonNetworkOnly.AllowFocus = false;
            buttonNetworkOnly.Appearance.BackColor = System.Drawing.Color.White;
            buttonNetworkOnly.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonNetworkOnly.Appearance.Options.UseBackColor = true;
            buttonNetworkOnly.Appearance.Options.UseBorderColor = true;
            buttonNetworkOnly.Appearance.Options.UseImage = true;
            buttonNetworkOnly.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonNetworkOnly, ResourceStrings.GetString(53538));
            buttonNetworkOnly.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonNetworkOnly.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonNetworkOnly.Name = ResourceStrings.GetString(53538);
            buttonNetworkOnly.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonNetworkOnly.TabStop = false;
            buttonNetworkOnly.Click += new System.EventHandler(OnScanAgainClick);
            // 
            // tileControlMain
            // 
            tileControlMain.AllowDrag = false;
            resources.ApplyResources(tileControlMain, ResourceStrings.GetString(53587));
            tileControlMain.Groups.Add(groupMainA);
            tileControlMain.Groups.Add(groupMainB);
            tileControlMain.IndentBetweenGroups = 0;
            tileControlMain.IndentBetweenItems = 0;
            tileControlMain.ItemPadding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            tileControlMain.ItemSize = 150;
            tileControlMain.MaxId = 50;
            tileControlMain.Name = ResourceStrings.GetString(53587);
            // 
            // groupMainA
            // 
            groupMainA.Items.Add(DeviceTile1);
            groupMainA.Items.Add(StatusMessageTile);
            groupMainA.Name = ResourceStrings.GetString(53612);
            resources.ApplyResources(groupMainA, ResourceStrings.GetString(53612));
            // 
            // DeviceTile1
            // 
            DeviceTile1.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            DeviceTile1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile1.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile1.AppearanceItem.Normal.Options.UseBorderColor = true;
            DeviceTile1.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile1.BackgroundImage = welrizo.Properties.Resources.tile_background_300x300;
            resources.ApplyResources(tileItemElement1, ResourceStrings.GetString(53679));
            tileItemElement1.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement1.TextLocation = new System.Drawing.Point(0, 30);
            tileItemElement2.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement2.ImageOptions.ImageLocation = new System.Drawing.Point(0, -40);
            resources.ApplyResources(tileItemElement2, ResourceStrings.GetString(53694));
            tileItemElement3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(53709))));
            tileItemElement3.ImageOptions.ImageAlignment = TileItemContentAlignment.BottomCenter;
            tileItemElement3.ImageOptions.ImageLocation = new System.Drawing.Point(0, -70);
            resources.ApplyResources(tileItemElement3, ResourceStrings.GetString(53290));
            resources.ApplyResources(tileItemElement4, ResourceStrings.GetString(53324));
            tileItemElement4.TextAlignment = TileItemContentAlignment.BottomCenter;
            tileItemElement4.TextLocation = new System.Drawing.Point(0, -78);
            resources.ApplyResources(tileItemElement5, ResourceStrings.GetString(53350));
            tileItemElement5.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement5.TextLocation = new System.Drawing.Point(20, 230);
            resources.ApplyResources(tileItemElement6, ResourceStrings.GetString(53382));
            tileItemElement6.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement6.TextLocation = new System.Drawing.Point(-32, 230);
            DeviceTile1.Elements.Add(tileItemElement1);
            DeviceTile1.Elements.Add(tileItemElement2);
            DeviceTile1.Elements.Add(tileItemElement3);
            DeviceTile1.Elements.Add(tileItemElement4);
            DeviceTile1.Elements.Add(tileItemElement5);
            DeviceTile1.Elements.Add(tileItemElement6);
            DeviceTile1.Id = 33;
            DeviceTile1.ItemSize = TileItemSize.Large;
            DeviceTile1.Name = ResourceStrings.GetString(53404);
            DeviceTile1.ItemClick += new TileItemClickEventHandler(HandleRenameTileClick);
            // 
            // StatusMessageTile
            // 
            StatusMessageTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            StatusMessageTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            StatusMessageTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            StatusMessageTile.AppearanceItem.Normal.Options.UseBackColor = true;
            StatusMessageTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            StatusMessageTile.AppearanceItem.Normal.Options.UseForeColor = true;
            resources.ApplyResources(tileItemElement7, ResourceStrings.GetString(53452));
            tileItemElement7.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement7.TextLocation = new System.Drawing.Point(20, 20);
            StatusMessageTile.Elements.Add(tileItemElement7);
            StatusMessageTile.Id = 44;
            StatusMessageTile.ItemSize = TileItemSize.Wide;
            StatusMessageTile.Name = ResourceStrings.GetString(53501);
            // 
            // groupMainB
            // 
            groupMainB.Items.Add(DoorTile);
            groupMainB.Items.Add(itemGateStatus);
            groupMainB.Items.Add(itemOverviewStatus);
            groupMainB.Items.Add(SwitchTile);
            groupMainB.Items.Add(itemOutputStatus);
            groupMainB.Items.Add(RfidTile);
            groupMainB.Items.Add(LedStatusTile);
            groupMainB.Items.Add(ActiveDevicesTile);
            groupMainB.Items.Add(itemNineB);
            groupMainB.Items.Add(itemSplash);
            groupMainB.Items.Add(itemThirtyE);
            groupMainB.Name = ResourceStrings.GetString(54077);
            resources.ApplyResources(groupMainB, ResourceStrings.GetString(54077));
            // 
            // DoorTile
            // 
            DoorTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DoorTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            DoorTile.AppearanceItem.Normal.Options.UseBackColor = true;
            DoorTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            DoorTile.BackgroundImage = welrizo.Properties.Resources.tile_background_300x150;
            resources.ApplyResources(tileItemElement8, ResourceStrings.GetString(54157));
            tileItemElement8.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement8.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(53772))));
            tileItemElement9.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement9.ImageOptions.ImageLocation = new System.Drawing.Point(0, 32);
            resources.ApplyResources(tileItemElement9, ResourceStrings.GetString(53792));
            tileItemElement10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(53828))));
            tileItemElement10.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement10.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            resources.ApplyResources(tileItemElement10, ResourceStrings.GetString(53855));
            resources.ApplyResources(tileItemElement11, ResourceStrings.GetString(53864));
            tileItemElement11.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement11.TextLocation = new System.Drawing.Point(0, 90);
            DoorTile.Elements.Add(tileItemElement8);
            DoorTile.Elements.Add(tileItemElement9);
            DoorTile.Elements.Add(tileItemElement10);
            DoorTile.Elements.Add(tileItemElement11);
            DoorTile.Id = 34;
            DoorTile.ItemSize = TileItemSize.Wide;
            DoorTile.Name = ResourceStrings.GetString(53925);
            DoorTile.ItemClick += new TileItemClickEventHandler(OpenPageOneTile);
            // 
            // itemGateStatus
            // 
            itemGateStatus.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemGateStatus.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemGateStatus.AppearanceItem.Normal.Options.UseBackColor = true;
            itemGateStatus.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemGateStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(53990))));
            resources.ApplyResources(tileItemElement12, ResourceStrings.GetString(54646));
            tileItemElement12.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement12.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(54702))));
            tileItemElement13.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement13.ImageOptions.ImageLocation = new System.Drawing.Point(0, 28);
            resources.ApplyResources(tileItemElement13, ResourceStrings.GetString(54277));
            tileItemElement14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(54288))));
            tileItemElement14.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement14.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            resources.ApplyResources(tileItemElement14, ResourceStrings.GetString(54315));
            resources.ApplyResources(tileItemElement15, ResourceStrings.GetString(54338));
            tileItemElement15.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement15.TextLocation = new System.Drawing.Point(0, 90);
            itemGateStatus.Elements.Add(tileItemElement12);
            itemGateStatus.Elements.Add(tileItemElement13);
            itemGateStatus.Elements.Add(tileItemElement14);
            itemGateStatus.Elements.Add(tileItemElement15);
            itemGateStatus.Id = 35;
            itemGateStatus.ItemSize = TileItemSize.Wide;
            itemGateStatus.Name = ResourceStrings.GetString(54361);
            itemGateStatus.ItemClick += new TileItemClickEventHandler(OpenPageThreeTile);
            // 
            // itemOverviewStatus
            // 
            itemOverviewStatus.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemOverviewStatus.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemOverviewStatus.AppearanceItem.Normal.Options.UseBackColor = true;
            itemOverviewStatus.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemOverviewStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(54407))));
            resources.ApplyResources(tileItemElement16, ResourceStrings.GetString(54457));
            tileItemElement16.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement16.TextLocation = new System.Drawing.Point(0, 12);
            resources.ApplyResources(tileItemElement17, ResourceStrings.GetString(54497));
            tileItemElement17.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement17.TextLocation = new System.Drawing.Point(0, 34);
            tileItemElement18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(55047))));
            tileItemElement18.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement18.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            resources.ApplyResources(tileItemElement18, ResourceStrings.GetString(55056));
            resources.ApplyResources(tileItemElement19, ResourceStrings.GetString(55093));
            tileItemElement19.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement19.TextLocation = new System.Drawing.Point(0, 90);
            itemOverviewStatus.Elements.Add(tileItemElement16);
            itemOverviewStatus.Elements.Add(tileItemElement17);
            itemOverviewStatus.Elements.Add(tileItemElement18);
            itemOverviewStatus.Elements.Add(tileItemElement19);
            itemOverviewStatus.Id = 36;
            itemOverviewStatus.ItemSize = TileItemSize.Wide;
            itemOverviewStatus.Name = ResourceStrings.GetString(55128);
            // 
            // SwitchTile
            // 
            SwitchTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            SwitchTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            SwitchTile.AppearanceItem.Normal.Options.UseBackColor = true;
            SwitchTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            SwitchTile.BackgroundImage = welrizo.Properties.Resources.tile_background_300x150;
            tileItemElement20.Height = 20;
            resources.ApplyResources(tileItemElement20, ResourceStrings.GetString(55164));
            tileItemElement20.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement20.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement21.ImageOptions.Image = welrizo.Properties.Resources.zuhaltekraft48;
            tileItemElement21.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement21.ImageOptions.ImageLocation = new System.Drawing.Point(0, 32);
            resources.ApplyResources(tileItemElement21, ResourceStrings.GetString(55178));
            tileItemElement22.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(55192))));
            tileItemElement22.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement22.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            resources.ApplyResources(tileItemElement22, ResourceStrings.GetString(55208));
            resources.ApplyResources(tileItemElement23, ResourceStrings.GetString(55238));
            tileItemElement23.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement23.TextLocation = new System.Drawing.Point(0, 90);
            SwitchTile.Elements.Add(tileItemElement20);
            SwitchTile.Elements.Add(tileItemElement21);
            SwitchTile.Elements.Add(tileItemElement22);
            SwitchTile.Elements.Add(tileItemElement23);
            SwitchTile.Id = 37;
            SwitchTile.ItemSize = TileItemSize.Wide;
            SwitchTile.Name = ResourceStrings.GetString(55252);
            SwitchTile.ItemClick += new TileItemClickEventHandler(OpenPageTwoTile);
            // 
            // itemOutputStatus
            // 
            itemOutputStatus.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemOutputStatus.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemOutputStatus.AppearanceItem.Normal.Options.UseBackColor = true;
            itemOutputStatus.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemOutputStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(55279))));
            resources.ApplyResources(tileItemElement24, ResourceStrings.GetString(54793));
            tileItemElement24.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement24.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement25.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(54823))));
            tileItemElement25.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement25.ImageOptions.ImageLocation = new System.Drawing.Point(0, 28);
            resources.ApplyResources(tileItemElement25, ResourceStrings.GetString(54839));
            tileItemElement26.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(54853))));
            tileItemElement26.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement26.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            resources.ApplyResources(tileItemElement26, ResourceStrings.GetString(54869));
            resources.ApplyResources(tileItemElement27, ResourceStrings.GetString(54883));
            tileItemElement27.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement27.TextLocation = new System.Drawing.Point(0, 90);
            itemOutputStatus.Elements.Add(tileItemElement24);
            itemOutputStatus.Elements.Add(tileItemElement25);
            itemOutputStatus.Elements.Add(tileItemElement26);
            itemOutputStatus.Elements.Add(tileItemElement27);
            itemOutputStatus.Id = 39;
            itemOutputStatus.ItemSize = TileItemSize.Wide;
            itemOutputStatus.Name = ResourceStrings.GetString(54897);
            itemOutputStatus.ItemClick += new TileItemClickEventHandler(OpenPageFourTile);
            // 
            // RfidTile
            // 
            RfidTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            RfidTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            RfidTile.AppearanceItem.Normal.Options.UseBackColor = true;
            RfidTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            RfidTile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(54948))));
            resources.ApplyResources(tileItemElement28, ResourceStrings.GetString(54977));
            tileItemElement28.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement28.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement29.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(55007))));
            tileItemElement29.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement29.ImageOptions.ImageLocation = new System.Drawing.Point(0, 32);
            resources.ApplyResources(tileItemElement29, ResourceStrings.GetString(55023));
            tileItemElement30.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(55580))));
            tileItemElement30.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement30.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            resources.ApplyResources(tileItemElement30, ResourceStrings.GetString(55616));
            resources.ApplyResources(tileItemElement31, ResourceStrings.GetString(55701));
            tileItemElement31.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement31.TextLocation = new System.Drawing.Point(0, 90);
            RfidTile.Elements.Add(tileItemElement28);
            RfidTile.Elements.Add(tileItemElement29);
            RfidTile.Elements.Add(tileItemElement30);
            RfidTile.Elements.Add(tileItemElement31);
            RfidTile.Id = 40;
            RfidTile.ItemSize = TileItemSize.Wide;
            RfidTile.Name = ResourceStrings.GetString(55765);
            RfidTile.ItemClick += new TileItemClickEventHandler(OpenPageSevenTile);
            // 
            // LedStatusTile
            // 
            LedStatusTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            LedStatusTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            LedStatusTile.AppearanceItem.Normal.Options.UseBackColor = true;
            LedStatusTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            LedStatusTile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(55303))));
            resources.ApplyResources(tileItemElement32, ResourceStrings.GetString(55336));
            tileItemElement32.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement32.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement33.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(55381))));
            tileItemElement33.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
            tileItemElement33.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(55443))));
            tileItemElement33.ImageOptions.ImageLocation = new System.Drawing.Point(-40, 38);
            tileItemElement33.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement33.ImageOptions.ImageSize = new System.Drawing.Size(40, 18);
            resources.ApplyResources(tileItemElement33, ResourceStrings.GetString(55480));
            tileItemElement34.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(56126))));
            tileItemElement34.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
            tileItemElement34.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(56155))));
            tileItemElement34.ImageOptions.ImageLocation = new System.Drawing.Point(-40, 64);
            tileItemElement34.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement34.ImageOptions.ImageSize = new System.Drawing.Size(40, 18);
            resources.ApplyResources(tileItemElement34, ResourceStrings.GetString(56196));
            tileItemElement35.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(56221))));
            tileItemElement35.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
            tileItemElement35.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(56287))));
            tileItemElement35.ImageOptions.ImageLocation = new System.Drawing.Point(-40, 90);
            tileItemElement35.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement35.ImageOptions.ImageSize = new System.Drawing.Size(40, 18);
            resources.ApplyResources(tileItemElement35, ResourceStrings.GetString(55823));
            tileItemElement36.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            tileItemElement36.Appearance.Normal.Options.UseForeColor = true;
            resources.ApplyResources(tileItemElement36, ResourceStrings.GetString(55871));
            tileItemElement36.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement36.TextLocation = new System.Drawing.Point(28, 38);
            tileItemElement37.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            tileItemElement37.Appearance.Normal.Options.UseForeColor = true;
            resources.ApplyResources(tileItemElement37, ResourceStrings.GetString(55907));
            tileItemElement37.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement37.TextLocation = new System.Drawing.Point(28, 64);
            tileItemElement38.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            tileItemElement38.Appearance.Normal.Options.UseForeColor = true;
            resources.ApplyResources(tileItemElement38, ResourceStrings.GetString(55930));
            tileItemElement38.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement38.TextLocation = new System.Drawing.Point(28, 90);
            LedStatusTile.Elements.Add(tileItemElement32);
            LedStatusTile.Elements.Add(tileItemElement33);
            LedStatusTile.Elements.Add(tileItemElement34);
            LedStatusTile.Elements.Add(tileItemElement35);
            LedStatusTile.Elements.Add(tileItemElement36);
            LedStatusTile.Elements.Add(tileItemElement37);
            LedStatusTile.Elements.Add(tileItemElement38);
            LedStatusTile.Id = 41;
            LedStatusTile.ItemSize = TileItemSize.Wide;
            LedStatusTile.Name = ResourceStrings.GetString(55984);
            LedStatusTile.ItemClick += new TileItemClickEventHandler(OpenPageSixTile);
            // 
            // ActiveDevicesTile
            // 
            ActiveDevicesTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            ActiveDevicesTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            ActiveDevicesTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(38, 50, 56);
            ActiveDevicesTile.AppearanceItem.Normal.Options.UseBackColor = true;
            ActiveDevicesTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            ActiveDevicesTile.AppearanceItem.Normal.Options.UseForeColor = true;
            ActiveDevicesTile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(49384))));
            resources.ApplyResources(tileItemElement39, ResourceStrings.GetString(49957));
            tileItemElement39.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement39.TextLocation = new System.Drawing.Point(0, 12);
            resources.ApplyResources(tileItemElement40, ResourceStrings.GetString(49979));
            tileItemElement40.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement40.TextLocation = new System.Drawing.Point(28, 32);
            resources.ApplyResources(tileItemElement41, ResourceStrings.GetString(50008));
            tileItemElement41.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement41.TextLocation = new System.Drawing.Point(28, 48);
            resources.ApplyResources(tileItemElement42, ResourceStrings.GetString(50048));
            tileItemElement42.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement42.TextLocation = new System.Drawing.Point(28, 64);
            resources.ApplyResources(tileItemElement43, ResourceStrings.GetString(50092));
            tileItemElement43.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement43.TextLocation = new System.Drawing.Point(28, 80);
            resources.ApplyResources(tileItemElement44, ResourceStrings.GetString(50148));
            tileItemElement44.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement44.TextLocation = new System.Drawing.Point(28, 96);
            resources.ApplyResources(tileItemElement45, ResourceStrings.GetString(49665));
            tileItemElement45.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement45.TextLocation = new System.Drawing.Point(-40, 32);
            resources.ApplyResources(tileItemElement46, ResourceStrings.GetString(49698));
            tileItemElement46.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement46.TextLocation = new System.Drawing.Point(-40, 48);
            resources.ApplyResources(tileItemElement47, ResourceStrings.GetString(49712));
            tileItemElement47.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement47.TextLocation = new System.Drawing.Point(-40, 64);
            resources.ApplyResources(tileItemElement48, ResourceStrings.GetString(49742));
            tileItemElement48.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement48.TextLocation = new System.Drawing.Point(-40, 80);
            tileItemElement49.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
            resources.ApplyResources(tileItemElement49, ResourceStrings.GetString(49756));
            tileItemElement49.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement49.TextLocation = new System.Drawing.Point(-40, 96);
            ActiveDevicesTile.Elements.Add(tileItemElement39);
            ActiveDevicesTile.Elements.Add(tileItemElement40);
            ActiveDevicesTile.Elements.Add(tileItemElement41);
            ActiveDevicesTile.Elements.Add(tileItemElement42);
            ActiveDevicesTile.Elements.Add(tileItemElement43);
            ActiveDevicesTile.Elements.Add(tileItemElement44);
            ActiveDevicesTile.Elements.Add(tileItemElement45);
            ActiveDevicesTile.Elements.Add(tileItemElement46);
            ActiveDevicesTile.Elements.Add(tileItemElement47);
            ActiveDevicesTile.Elements.Add(tileItemElement48);
            ActiveDevicesTile.Elements.Add(tileItemElement49);
            ActiveDevicesTile.Id = 42;
            ActiveDevicesTile.ItemSize = TileItemSize.Wide;
            ActiveDevicesTile.Name = ResourceStrings.GetString(49770);
            ActiveDevicesTile.ItemClick += new TileItemClickEventHandler(OpenPageFiveTile);
            // 
            // itemNineB
            // 
            itemNineB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemNineB.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemNineB.AppearanceItem.Normal.Options.UseBackColor = true;
            itemNineB.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemNineB.BackgroundImage = welrizo.Properties.Resources.tile_background_300x150;
            resources.ApplyResources(tileItemElement50, ResourceStrings.GetString(49799));
            tileItemElement50.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement50.TextLocation = new System.Drawing.Point(0, 12);
            resources.ApplyResources(tileItemElement51, ResourceStrings.GetString(49813));
            tileItemElement51.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement51.TextLocation = new System.Drawing.Point(0, 30);
            itemNineB.Elements.Add(tileItemElement50);
            itemNineB.Elements.Add(tileItemElement51);
            itemNineB.Id = 45;
            itemNineB.ItemSize = TileItemSize.Wide;
            itemNineB.Name = ResourceStrings.GetString(49827);
            itemNineB.ItemClick += new TileItemClickEventHandler(OpenStatusPageTile);
            // 
            // itemSplash
            // 
            itemSplash.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemSplash.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemSplash.AppearanceItem.Normal.Options.UseBackColor = true;
            itemSplash.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemSplash.BackgroundImage = welrizo.Properties.Resources.tile_background_300x150;
            resources.ApplyResources(tileItemElement52, ResourceStrings.GetString(49854));
            tileItemElement52.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement52.TextLocation = new System.Drawing.Point(0, 48);
            itemSplash.Elements.Add(tileItemElement52);
            itemSplash.Id = 46;
            itemSplash.ItemSize = TileItemSize.Wide;
            itemSplash.Name = ResourceStrings.GetString(49868);
            itemSplash.ItemClick += new TileItemClickEventHandler(OpenFirmwarePageTile);
            // 
            // itemThirtyE
            // 
            itemThirtyE.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemThirtyE.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemThirtyE.AppearanceItem.Normal.Options.UseBackColor = true;
            itemThirtyE.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemThirtyE.BackgroundImage = welrizo.Properties.Resources.tile_background_300x150;
            resources.ApplyResources(tileItemElement53, ResourceStrings.GetString(49893));
            tileItemElement53.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement53.TextLocation = new System.Drawing.Point(0, 18);
            resources.ApplyResources(tileItemElement54, ResourceStrings.GetString(49907));
            tileItemElement54.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement54.TextLocation = new System.Drawing.Point(0, 40);
            tileItemElement55.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement55.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(tileItemElement55, ResourceStrings.GetString(50433));
            tileItemElement55.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement55.TextLocation = new System.Drawing.Point(0, 70);
            itemThirtyE.Elements.Add(tileItemElement53);
            itemThirtyE.Elements.Add(tileItemElement54);
            itemThirtyE.Elements.Add(tileItemElement55);
            itemThirtyE.Id = 49;
            itemThirtyE.ItemSize = TileItemSize.Wide;
            itemThirtyE.Name = ResourceStrings.GetString(50463);
            itemThirtyE.ItemClick += new TileItemClickEventHandler(OpenPageEightTile);
            // 
            // pageStart
            // 
            resources.ApplyResources(pageStart, ResourceStrings.GetString(50472));
            pageStart.Controls.Add(buttonSixteen);
            pageStart.Controls.Add(tileControlSix);
            pageStart.Name = ResourceStrings.GetString(50472);
            // 
            // buttonSixteen
            // 
            buttonSixteen.AllowFocus = false;
            buttonSixteen.Appearance.BackColor = System.Drawing.Color.White;
            buttonSixteen.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonSixteen.Appearance.Options.UseBackColor = true;
            buttonSixteen.Appearance.Options.UseBorderColor = true;
            buttonSixteen.Appearance.Options.UseImage = true;
            buttonSixteen.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonSixteen, ResourceStrings.GetString(50519));
            buttonSixteen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonSixteen.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonSixteen.Name = ResourceStrings.GetString(50519);
            buttonSixteen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonSixteen.TabStop = false;
            buttonSixteen.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlSix
            // 
            tileControlSix.AllowDrag = false;
            resources.ApplyResources(tileControlSix, ResourceStrings.GetString(50532));
            tileControlSix.Groups.Add(groupSevenA);
            tileControlSix.Groups.Add(groupSevenB);
            tileControlSix.Groups.Add(groupSevenC);
            tileControlSix.IndentBetweenGroups = 20;
            tileControlSix.IndentBetweenItems = 0;
            tileControlSix.ItemSize = 360;
            tileControlSix.MaxId = 65;
            tileControlSix.Name = ResourceStrings.GetString(50532);
            // 
            // groupSevenA
            // 
            groupSevenA.Items.Add(DeviceTile6);
            groupSevenA.Name = ResourceStrings.GetString(50556);
            // 
            // DeviceTile6
            // 
            DeviceTile6.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile6.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            DeviceTile6.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile6.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile6.AppearanceItem.Normal.Options.UseBorderColor = true;
            DeviceTile6.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile6.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            DeviceTile6.BorderVisibility = TileItemBorderVisibility.Never;
            resources.ApplyResources(tileItemElement56, ResourceStrings.GetString(50561));
            tileItemElement56.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement56.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement57.ImageOptions.Image = welrizo.Properties.Resources.rl_network160x120;
            tileItemElement57.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement57.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement57, ResourceStrings.GetString(50591));
            tileItemElement58.ImageOptions.Image = welrizo.Properties.Resources.status_ok_background_120x28;
            tileItemElement58.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement58.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement58, ResourceStrings.GetString(50605));
            resources.ApplyResources(tileItemElement59, ResourceStrings.GetString(50619));
            tileItemElement59.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement59.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement60, ResourceStrings.GetString(50633));
            tileItemElement60.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement60.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement61, ResourceStrings.GetString(50663));
            tileItemElement61.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement61.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement62, ResourceStrings.GetString(50195));
            tileItemElement62.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement62.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile6.Elements.Add(tileItemElement56);
            DeviceTile6.Elements.Add(tileItemElement57);
            DeviceTile6.Elements.Add(tileItemElement58);
            DeviceTile6.Elements.Add(tileItemElement59);
            DeviceTile6.Elements.Add(tileItemElement60);
            DeviceTile6.Elements.Add(tileItemElement61);
            DeviceTile6.Elements.Add(tileItemElement62);
            DeviceTile6.Id = 64;
            DeviceTile6.ItemSize = TileItemSize.Medium;
            DeviceTile6.Name = ResourceStrings.GetString(50209);
            // 
            // groupSevenB
            // 
            groupSevenB.Items.Add(SafetyTile);
            groupSevenB.Name = ResourceStrings.GetString(50246);
            // 
            // SafetyTile
            // 
            SafetyTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            SafetyTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            SafetyTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            SafetyTile.AppearanceItem.Normal.Options.UseBackColor = true;
            SafetyTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            SafetyTile.AppearanceItem.Normal.Options.UseForeColor = true;
            SafetyTile.BackgroundImage = welrizo.Properties.Resources.tile_background720x360;
            SafetyTile.BorderVisibility = TileItemBorderVisibility.Never;
            tileItemElement63.ImageOptions.Image = welrizo.Properties.Resources.WELRIZO_Standalone;
            tileItemElement63.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement63.ImageOptions.ImageLocation = new System.Drawing.Point(40, 0);
            resources.ApplyResources(tileItemElement63, ResourceStrings.GetString(50250));
            tileItemElement64.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement64.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(50264))));
            tileItemElement64.ImageOptions.ImageLocation = new System.Drawing.Point(517, 90);
            tileItemElement64.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement64.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement64, ResourceStrings.GetString(50291));
            tileItemElement65.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement65.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(50305))));
            tileItemElement65.ImageOptions.ImageLocation = new System.Drawing.Point(556, 90);
            tileItemElement65.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement65.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement65, ResourceStrings.GetString(50332));
            tileItemElement66.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement66.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(50346))));
            tileItemElement66.ImageOptions.ImageLocation = new System.Drawing.Point(595, 90);
            tileItemElement66.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement66.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement66, ResourceStrings.GetString(50373));
            resources.ApplyResources(tileItemElement67, ResourceStrings.GetString(50387));
            tileItemElement67.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement67.TextLocation = new System.Drawing.Point(30, 30);
            resources.ApplyResources(tileItemElement68, ResourceStrings.GetString(50401));
            tileItemElement68.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement68.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement69.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement69.ImageOptions.ImageLocation = new System.Drawing.Point(154, 148);
            resources.ApplyResources(tileItemElement69, ResourceStrings.GetString(50431));
            tileItemElement70.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement70.ImageOptions.ImageLocation = new System.Drawing.Point(236, 148);
            resources.ApplyResources(tileItemElement70, ResourceStrings.GetString(50963));
            tileItemElement71.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement71.ImageOptions.ImageLocation = new System.Drawing.Point(512, 146);
            resources.ApplyResources(tileItemElement71, ResourceStrings.GetString(51011));
            tileItemElement72.ImageOptions.ImageLocation = new System.Drawing.Point(465, -106);
            resources.ApplyResources(tileItemElement72, ResourceStrings.GetString(51043));
            SafetyTile.Elements.Add(tileItemElement63);
            SafetyTile.Elements.Add(tileItemElement64);
            SafetyTile.Elements.Add(tileItemElement65);
            SafetyTile.Elements.Add(tileItemElement66);
            SafetyTile.Elements.Add(tileItemElement67);
            SafetyTile.Elements.Add(tileItemElement68);
            SafetyTile.Elements.Add(tileItemElement69);
            SafetyTile.Elements.Add(tileItemElement70);
            SafetyTile.Elements.Add(tileItemElement71);
            SafetyTile.Elements.Add(tileItemElement72);
            SafetyTile.Id = 61;
            SafetyTile.ItemSize = TileItemSize.Wide;
            SafetyTile.Name = ResourceStrings.GetString(51069);
            // 
            // groupSevenC
            // 
            groupSevenC.Items.Add(MessageTile5);
            groupSevenC.Name = ResourceStrings.GetString(51105);
            // 
            // MessageTile5
            // 
            MessageTile5.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile5.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile5.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile5.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile5.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile5.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile5.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            MessageTile5.BorderVisibility = TileItemBorderVisibility.Never;
            resources.ApplyResources(tileItemElement73, ResourceStrings.GetString(51146));
            tileItemElement73.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement74, ResourceStrings.GetString(51191));
            tileItemElement74.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement74.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile5.Elements.Add(tileItemElement73);
            MessageTile5.Elements.Add(tileItemElement74);
            MessageTile5.Id = 63;
            MessageTile5.ItemSize = TileItemSize.Medium;
            MessageTile5.Name = ResourceStrings.GetString(50718);
            // 
            // pageSetup
            // 
            resources.ApplyResources(pageSetup, ResourceStrings.GetString(50758));
            pageSetup.Controls.Add(buttonSeventeen);
            pageSetup.Controls.Add(tileControlEight);
            pageSetup.Name = ResourceStrings.GetString(50758);
            // 
            // buttonSeventeen
            // 
            buttonSeventeen.AllowFocus = false;
            buttonSeventeen.Appearance.BackColor = System.Drawing.Color.White;
            buttonSeventeen.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonSeventeen.Appearance.Options.UseBackColor = true;
            buttonSeventeen.Appearance.Options.UseBorderColor = true;
            buttonSeventeen.Appearance.Options.UseImage = true;
            buttonSeventeen.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonSeventeen, ResourceStrings.GetString(50829));
            buttonSeventeen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonSeventeen.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonSeventeen.Name = ResourceStrings.GetString(50829);
            buttonSeventeen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonSeventeen.TabStop = false;
            buttonSeventeen.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlEight
            // 
            tileControlEight.AllowDrag = false;
            resources.ApplyResources(tileControlEight, ResourceStrings.GetString(50878));
            tileControlEight.Groups.Add(groupEightA);
            tileControlEight.Groups.Add(groupEightB);
            tileControlEight.Groups.Add(groupEightC);
            tileControlEight.IndentBetweenGroups = 20;
            tileControlEight.IndentBetweenItems = 0;
            tileControlEight.ItemSize = 360;
            tileControlEight.MaxId = 65;
            tileControlEight.Name = ResourceStrings.GetString(50878);
            // 
            // groupEightA
            // 
            groupEightA.Items.Add(DeviceTile7);
            groupEightA.Name = ResourceStrings.GetString(50913);
            // 
            // DeviceTile7
            // 
            DeviceTile7.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile7.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            DeviceTile7.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile7.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile7.AppearanceItem.Normal.Options.UseBorderColor = true;
            DeviceTile7.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile7.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            DeviceTile7.BorderVisibility = TileItemBorderVisibility.Never;
            resources.ApplyResources(tileItemElement75, ResourceStrings.GetString(51458));
            tileItemElement75.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement75.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement76.ImageOptions.Image = welrizo.Properties.Resources.rl_network160x120;
            tileItemElement76.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement76.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement76, ResourceStrings.GetString(51502));
            tileItemElement77.ImageOptions.Image = welrizo.Properties.Resources.status_ok_background_120x28;
            tileItemElement77.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement77.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement77, ResourceStrings.GetString(51535));
            resources.ApplyResources(tileItemElement78, ResourceStrings.GetString(51570));
            tileItemElement78.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement78.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement79, ResourceStrings.GetString(51623));
            tileItemElement79.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement79.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement80, ResourceStrings.GetString(51659));
            tileItemElement80.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement80.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement81, ResourceStrings.GetString(51703));
            tileItemElement81.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement81.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile7.Elements.Add(tileItemElement75);
            DeviceTile7.Elements.Add(tileItemElement76);
            DeviceTile7.Elements.Add(tileItemElement77);
            DeviceTile7.Elements.Add(tileItemElement78);
            DeviceTile7.Elements.Add(tileItemElement79);
            DeviceTile7.Elements.Add(tileItemElement80);
            DeviceTile7.Elements.Add(tileItemElement81);
            DeviceTile7.Id = 64;
            DeviceTile7.ItemSize = TileItemSize.Medium;
            DeviceTile7.Name = ResourceStrings.GetString(51217);
            // 
            // groupEightB
            // 
            groupEightB.Items.Add(SafetyDetailTile);
            groupEightB.Name = ResourceStrings.GetString(51286);
            // 
            // SafetyDetailTile
            // 
            SafetyDetailTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            SafetyDetailTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            SafetyDetailTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            SafetyDetailTile.AppearanceItem.Normal.Options.UseBackColor = true;
            SafetyDetailTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            SafetyDetailTile.AppearanceItem.Normal.Options.UseForeColor = true;
            SafetyDetailTile.BackgroundImage = welrizo.Properties.Resources.tile_background720x360;
            SafetyDetailTile.BorderVisibility = TileItemBorderVisibility.Never;
            tileItemElement82.ImageOptions.Image = welrizo.Properties.Resources.WELRIZO_Standalone;
            tileItemElement82.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement82.ImageOptions.ImageLocation = new System.Drawing.Point(40, 0);
            resources.ApplyResources(tileItemElement82, ResourceStrings.GetString(51315));
            tileItemElement83.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement83.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(51372))));
            tileItemElement83.ImageOptions.ImageLocation = new System.Drawing.Point(517, 90);
            tileItemElement83.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement83.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement83, ResourceStrings.GetString(51437));
            tileItemElement84.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement84.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(51978))));
            tileItemElement84.ImageOptions.ImageLocation = new System.Drawing.Point(556, 90);
            tileItemElement84.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement84.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement84, ResourceStrings.GetString(52026));
            tileItemElement85.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement85.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(52081))));
            tileItemElement85.ImageOptions.ImageLocation = new System.Drawing.Point(595, 90);
            tileItemElement85.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement85.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement85, ResourceStrings.GetString(52122));
            resources.ApplyResources(tileItemElement86, ResourceStrings.GetString(52160));
            tileItemElement86.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement86.TextLocation = new System.Drawing.Point(30, 30);
            resources.ApplyResources(tileItemElement87, ResourceStrings.GetString(52208));
            tileItemElement87.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement87.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement88.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement88.ImageOptions.ImageLocation = new System.Drawing.Point(154, 148);
            resources.ApplyResources(tileItemElement88, ResourceStrings.GetString(51751));
            tileItemElement89.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement89.ImageOptions.ImageLocation = new System.Drawing.Point(236, 148);
            resources.ApplyResources(tileItemElement89, ResourceStrings.GetString(51814));
            tileItemElement90.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement90.ImageOptions.ImageLocation = new System.Drawing.Point(512, 146);
            resources.ApplyResources(tileItemElement90, ResourceStrings.GetString(51833));
            tileItemElement91.ImageOptions.ImageLocation = new System.Drawing.Point(465, -106);
            resources.ApplyResources(tileItemElement91, ResourceStrings.GetString(51928));
            SafetyDetailTile.Elements.Add(tileItemElement82);
            SafetyDetailTile.Elements.Add(tileItemElement83);
            SafetyDetailTile.Elements.Add(tileItemElement84);
            SafetyDetailTile.Elements.Add(tileItemElement85);
            SafetyDetailTile.Elements.Add(tileItemElement86);
            SafetyDetailTile.Elements.Add(tileItemElement87);
            SafetyDetailTile.Elements.Add(tileItemElement88);
            SafetyDetailTile.Elements.Add(tileItemElement89);
            SafetyDetailTile.Elements.Add(tileItemElement90);
            SafetyDetailTile.Elements.Add(tileItemElement91);
            SafetyDetailTile.Id = 61;
            SafetyDetailTile.ItemSize = TileItemSize.Wide;
            SafetyDetailTile.Name = ResourceStrings.GetString(52501);
            // 
            // groupEightC
            // 
            groupEightC.Items.Add(MessageTile6);
            groupEightC.Name = ResourceStrings.GetString(52555);
            // 
            // MessageTile6
            // 
            MessageTile6.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile6.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile6.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile6.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile6.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile6.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile6.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            MessageTile6.BorderVisibility = TileItemBorderVisibility.Never;
            resources.ApplyResources(tileItemElement92, ResourceStrings.GetString(52575));
            tileItemElement92.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement93, ResourceStrings.GetString(52589));
            tileItemElement93.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement93.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile6.Elements.Add(tileItemElement92);
            MessageTile6.Elements.Add(tileItemElement93);
            MessageTile6.Id = 63;
            MessageTile6.ItemSize = TileItemSize.Medium;
            MessageTile6.Name = ResourceStrings.GetString(52638);
            // 
            // pageLog
            // 
            pageLog.Controls.Add(labelThirtyG);
            pageLog.Controls.Add(buttonThirtyFour);
            pageLog.Controls.Add(labelThirtyF);
            pageLog.Controls.Add(textThirtyB);
            pageLog.Controls.Add(labelVersion);
            pageLog.Controls.Add(labelThirtyC);
            pageLog.Controls.Add(labelThirtyD);
            pageLog.Controls.Add(labelThirtyE);
            pageLog.Controls.Add(buttonThirtyTwo);
            pageLog.Controls.Add(labelThirtyA);
            pageLog.Controls.Add(labelThirtyB);
            pageLog.Controls.Add(textThirtyA);
            pageLog.Controls.Add(checkBoxEnable);
            pageLog.Controls.Add(labelTwentyThree);
            pageLog.Controls.Add(buttonTwentyFour);
            pageLog.Controls.Add(labelTwelveD);
            pageLog.Controls.Add(labelTwelveC);
            pageLog.Controls.Add(labelTwelveB);
            pageLog.Controls.Add(labelTwelveA);
            pageLog.Controls.Add(buttonTwelve);
            pageLog.Controls.Add(buttonTwelveNine);
            pageLog.Controls.Add(buttonNine);
            pageLog.Controls.Add(buttonTen);
            pageLog.Controls.Add(buttonEleven);
            pageLog.Controls.Add(labelSix);
            pageLog.Controls.Add(comPortEdit);
            pageLog.Controls.Add(labelConnect);
            pageLog.Controls.Add(textSendInput);
            pageLog.Controls.Add(labelStatus);
            pageLog.Controls.Add(textStatusInput);
            pageLog.Controls.Add(imageModeCombo);
            pageLog.Controls.Add(labelMode);
            pageLog.Controls.Add(memoStatus);
            pageLog.Controls.Add(buttonEight);
            pageLog.Controls.Add(buttonSeven);
            pageLog.Controls.Add(buttonConnect);
            pageLog.Controls.Add(buttonSend);
            pageLog.Controls.Add(buttonClear);
            pageLog.Controls.Add(buttonRefresh);
            pageLog.Name = ResourceStrings.GetString(52711);
            resources.ApplyResources(pageLog, ResourceStrings.GetString(52711));
            // 
            // buttonThirtyFour
            // 
            resources.ApplyResources(buttonThirtyFour, ResourceStrings.GetString(52274));
            buttonThirtyFour.ButtonStyle = BorderStyles.Simple;
            buttonThirtyFour.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonThirtyFour.ImageOptions.Image = welrizo.Properties.Resources.chart_line24;
            buttonThirtyFour.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonThirtyFour.Name = ResourceStrings.GetString(52274);
            buttonThirtyFour.Click += new System.EventHandler(HandleReferenceCurveClick);
            // 
            // labelThirtyF
            // 
            resources.ApplyResources(labelThirtyF, ResourceStrings.GetString(52406));
            labelThirtyF.Name = ResourceStrings.GetString(52406);
            // 
            // textThirtyB
            // 
            resources.ApplyResources(textThirtyB, ResourceStrings.GetString(53002));
            textThirtyB.Name = ResourceStrings.GetString(53002);
            textThirtyB.EditValueChanged += new System.EventHandler(OnPollutionTextChanged);
            // 
            // labelVersion
            // 
            labelVersion.AllowHtmlString = true;
            labelVersion.Appearance.Options.UseTextOptions = true;
            labelVersion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelVersion.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(labelVersion, ResourceStrings.GetString(53063));
            labelVersion.Name = ResourceStrings.GetString(53063);
            // 
            // labelThirtyC
            // 
            labelThirtyC.AllowHtmlString = true;
            labelThirtyC.Appearance.Options.UseTextOptions = true;
            labelThirtyC.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelThirtyC.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(labelThirtyC, ResourceStrings.GetString(53089));
            labelThirtyC.Name = ResourceStrings.GetString(53089);
            // 
            // labelThirtyD
            // 
            labelThirtyD.AllowHtmlString = true;
            labelThirtyD.Appearance.Options.UseTextOptions = true;
            labelThirtyD.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelThirtyD.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(labelThirtyD, ResourceStrings.GetString(53218));
            labelThirtyD.Name = ResourceStrings.GetString(53218);
            // 
            // labelThirtyE
            // 
            labelThirtyE.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(52803))));
            labelThirtyE.Appearance.Options.UseFont = true;
            labelThirtyE.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(labelThirtyE, ResourceStrings.GetString(52914));
            labelThirtyE.Name = ResourceStrings.GetString(52914);
            // 
            // buttonThirtyTwo
            // 
            resources.ApplyResources(buttonThirtyTwo, ResourceStrings.GetString(61712));
            buttonThirtyTwo.Name = ResourceStrings.GetString(61712);
            buttonThirtyTwo.Click += new System.EventHandler(OnTimeoutToggleClick);
            // 
            // labelThirtyA
            // 
            resources.ApplyResources(labelThirtyA, ResourceStrings.GetString(61855));
            labelThirtyA.Name = ResourceStrings.GetString(61855);
            // 
            // labelThirtyB
            // 
            resources.ApplyResources(labelThirtyB, ResourceStrings.GetString(62292));
            labelThirtyB.Name = ResourceStrings.GetString(62292);
            // 
            // textThirtyA
            // 
            resources.ApplyResources(textThirtyA, ResourceStrings.GetString(62368));
            textThirtyA.Name = ResourceStrings.GetString(62368);
            // 
            // checkBoxEnable
            // 
            resources.ApplyResources(checkBoxEnable, ResourceStrings.GetString(62458));
            checkBoxEnable.Name = ResourceStrings.GetString(62458);
            checkBoxEnable.UseVisualStyleBackColor = true;
            checkBoxEnable.CheckedChanged += new System.EventHandler(OnTextLoggingToggled);
            // 
            // labelTwentyThree
            // 
            labelTwentyThree.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(62026))));
            labelTwentyThree.Appearance.Options.UseFont = true;
            labelTwentyThree.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(labelTwentyThree, ResourceStrings.GetString(62107));
            labelTwentyThree.Name = ResourceStrings.GetString(62107);
            // 
            // buttonTwentyFour
            // 
            resources.ApplyResources(buttonTwentyFour, ResourceStrings.GetString(62730));
            buttonTwentyFour.ButtonStyle = BorderStyles.Simple;
            buttonTwentyFour.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonTwentyFour.ImageOptions.Image = welrizo.Properties.Resources.folder_open24;
            buttonTwentyFour.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonTwentyFour.Name = ResourceStrings.GetString(62730);
            buttonTwentyFour.Click += new System.EventHandler(OnOpenDataFolderClick);
            // 
            // labelTwelveD
            // 
            labelTwelveD.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelTwelveD, ResourceStrings.GetString(62793));
            labelTwelveD.Name = ResourceStrings.GetString(62793);
            // 
            // labelTwelveC
            // 
            labelTwelveC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(62857))));
            labelTwelveC.Appearance.Options.UseFont = true;
            labelTwelveC.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(labelTwelveC, ResourceStrings.GetString(62911));
            labelTwelveC.Name = ResourceStrings.GetString(62911);
            // 
            // labelTwelveB
            // 
            labelTwelveB.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(62965))));
            labelTwelveB.Appearance.Options.UseFont = true;
            labelTwelveB.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(labelTwelveB, ResourceStrings.GetString(62492));
            labelTwelveB.Name = ResourceStrings.GetString(62492);
            // 
            // labelTwelveA
            // 
            labelTwelveA.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(62532))));
            labelTwelveA.Appearance.Options.UseFont = true;
            labelTwelveA.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(labelTwelveA, ResourceStrings.GetString(62579));
            labelTwelveA.Name = ResourceStrings.GetString(62579);
            // 
            // buttonTwelve
            // 
            buttonTwelve.ButtonStyle = BorderStyles.Simple;
            buttonTwelve.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonTwelve.ImageOptions.Image = welrizo.Properties.Resources.arrows_circle32;
            buttonTwelve.ImageOptions.Location = ImageLocation.MiddleCenter;
            resources.ApplyResources(buttonTwelve, ResourceStrings.GetString(62639));
            buttonTwelve.Name = ResourceStrings.GetString(62639);
            buttonTwelve.Click += new System.EventHandler(OnFlashFirmwareClick);
            // 
            // buttonTwelveNine
            // 
            buttonTwelveNine.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(62702))));
            buttonTwelveNine.Appearance.Options.UseFont = true;
            resources.ApplyResources(buttonTwelveNine, ResourceStrings.GetString(63275));
            buttonTwelveNine.ButtonStyle = BorderStyles.Simple;
            buttonTwelveNine.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonTwelveNine.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonTwelveNine.Name = ResourceStrings.GetString(63275);
            buttonTwelveNine.Click += new System.EventHandler(OnExportCurveClick);
            // 
            // buttonNine
            // 
            buttonNine.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(63301))));
            buttonNine.Appearance.Options.UseFont = true;
            resources.ApplyResources(buttonNine, ResourceStrings.GetString(63331));
            buttonNine.ButtonStyle = BorderStyles.Simple;
            buttonNine.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonNine.Name = ResourceStrings.GetString(63331);
            buttonNine.Click += new System.EventHandler(OnStartPollAsync);
            // 
            // buttonTen
            // 
            buttonTen.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(63345))));
            buttonTen.Appearance.Options.UseFont = true;
            resources.ApplyResources(buttonTen, ResourceStrings.GetString(63460));
            buttonTen.ButtonStyle = BorderStyles.Simple;
            buttonTen.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonTen.Name = ResourceStrings.GetString(63460);
            buttonTen.Click += new System.EventHandler(OnStartScanAsync);
            // 
            // buttonEleven
            // 
            buttonEleven.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(63004))));
            buttonEleven.Appearance.Options.UseFont = true;
            resources.ApplyResources(buttonEleven, ResourceStrings.GetString(63045));
            buttonEleven.ButtonStyle = BorderStyles.Simple;
            buttonEleven.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonEleven.Name = ResourceStrings.GetString(63045);
            buttonEleven.Click += new System.EventHandler(OnStartFlashAsync);
            // 
            // labelSix
            // 
            resources.ApplyResources(labelSix, ResourceStrings.GetString(63070));
            labelSix.Name = ResourceStrings.GetString(63070);
            // 
            // comPortEdit
            // 
            resources.ApplyResources(comPortEdit, ResourceStrings.GetString(63089));
            comPortEdit.Name = ResourceStrings.GetString(63089);
            // 
            // labelConnect
            // 
            resources.ApplyResources(labelConnect, ResourceStrings.GetString(63116));
            labelConnect.Name = ResourceStrings.GetString(63116);
            // 
            // textSendInput
            // 
            resources.ApplyResources(textSendInput, ResourceStrings.GetString(63150));
            textSendInput.Name = ResourceStrings.GetString(63150);
            // 
            // labelStatus
            // 
            resources.ApplyResources(labelStatus, ResourceStrings.GetString(63172));
            labelStatus.Name = ResourceStrings.GetString(63172);
            // 
            // textStatusInput
            // 
            resources.ApplyResources(textStatusInput, ResourceStrings.GetString(63202));
            textStatusInput.Name = ResourceStrings.GetString(63202);
            textStatusInput.EditValueChanged += new System.EventHandler(OnReplaceInnerTextAltClick);
            // 
            // imageModeCombo
            // 
            resources.ApplyResources(imageModeCombo, ResourceStrings.GetString(63748));
            imageModeCombo.Name = ResourceStrings.GetString(63748);
            imageModeCombo.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(((ButtonPredefines)(resources.GetObject(ResourceStrings.GetString(63782))))) });
            imageModeCombo.SelectedValueChanged += new System.EventHandler(OnReplaceInnerTextClick);
            // 
            // labelMode
            // 
            resources.ApplyResources(labelMode, ResourceStrings.GetString(63829));
            labelMode.Name = ResourceStrings.GetString(63829);
            // 
            // memoStatus
            // 
            resources.ApplyResources(memoStatus, ResourceStrings.GetString(63852));
            memoStatus.Name = ResourceStrings.GetString(63852);
            memoStatus.Properties.ReadOnly = true;
            // 
            // buttonEight
            // 
            resources.ApplyResources(buttonEight, ResourceStrings.GetString(63868));
            buttonEight.ButtonStyle = BorderStyles.Simple;
            buttonEight.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonEight.ImageOptions.Image = welrizo.Properties.Resources.floppy_disk24;
            buttonEight.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonEight.Name = ResourceStrings.GetString(63868);
            buttonEight.Click += new System.EventHandler(OnSendAddressCommandClick);
            // 
            // buttonSeven
            // 
            resources.ApplyResources(buttonSeven, ResourceStrings.GetString(63899));
            buttonSeven.ButtonStyle = BorderStyles.Simple;
            buttonSeven.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonSeven.ImageOptions.Image = welrizo.Properties.Resources.folder_open24;
            buttonSeven.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonSeven.Name = ResourceStrings.GetString(63899);
            buttonSeven.Click += new System.EventHandler(OnOpenLogClick);
            // 
            // buttonConnect
            // 
            resources.ApplyResources(buttonConnect, ResourceStrings.GetString(63935));
            buttonConnect.ButtonStyle = BorderStyles.Simple;
            buttonConnect.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonConnect.ImageOptions.Image = welrizo.Properties.Resources.folder_open24;
            buttonConnect.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonConnect.Name = ResourceStrings.GetString(63935);
            buttonConnect.Click += new System.EventHandler(OnBrowseFirmwareClick);
            // 
            // buttonSend
            // 
            resources.ApplyResources(buttonSend, ResourceStrings.GetString(63958));
            buttonSend.ButtonStyle = BorderStyles.Simple;
            buttonSend.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonSend.ImageOptions.Image = welrizo.Properties.Resources.navigate_minus16;
            buttonSend.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonSend.Name = ResourceStrings.GetString(63958);
            buttonSend.Click += new System.EventHandler(OnApplyLevelClick);
            // 
            // buttonClear
            // 
            resources.ApplyResources(buttonClear, ResourceStrings.GetString(63986));
            buttonClear.ButtonStyle = BorderStyles.Simple;
            buttonClear.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonClear.ImageOptions.Image = welrizo.Properties.Resources.navigate_plus16;
            buttonClear.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonClear.Name = ResourceStrings.GetString(63986);
            buttonClear.Click += new System.EventHandler(OnAddItemClick);
            // 
            // buttonRefresh
            // 
            buttonRefresh.ButtonStyle = BorderStyles.Simple;
            buttonRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(63505))));
            buttonRefresh.ImageOptions.Location = ImageLocation.MiddleCenter;
            resources.ApplyResources(buttonRefresh, ResourceStrings.GetString(63566));
            buttonRefresh.Name = ResourceStrings.GetString(63566);
            buttonRefresh.Click += new System.EventHandler(OnSendCommandClick);
            // 
            // pageNetwork
            // 
            resources.ApplyResources(pageNetwork, ResourceStrings.GetString(63598));
            pageNetwork.Controls.Add(MainTileControl);
            pageNetwork.Name = ResourceStrings.GetString(63598);
            // 
            // MainTileControl
            // 
            MainTileControl.AllowDrag = false;
            MainTileControl.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(MainTileControl, ResourceStrings.GetString(63618));
            MainTileControl.Groups.Add(DeviceGroup);
            MainTileControl.IndentBetweenGroups = 0;
            MainTileControl.IndentBetweenItems = 0;
            MainTileControl.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            MainTileControl.ItemSize = 150;
            MainTileControl.MaxId = 65;
            MainTileControl.Name = ResourceStrings.GetString(63618);
            MainTileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // DeviceGroup
            // 
            DeviceGroup.Name = ResourceStrings.GetString(63647);
            // 
            // pageTiles
            // 
            resources.ApplyResources(pageTiles, ResourceStrings.GetString(63662));
            pageTiles.Controls.Add(buttonFifteen);
            pageTiles.Controls.Add(tileControlTwo);
            pageTiles.Name = ResourceStrings.GetString(63662);
            // 
            // buttonFifteen
            // 
            buttonFifteen.AllowFocus = false;
            buttonFifteen.Appearance.BackColor = System.Drawing.Color.White;
            buttonFifteen.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonFifteen.Appearance.Options.UseBackColor = true;
            buttonFifteen.Appearance.Options.UseBorderColor = true;
            buttonFifteen.Appearance.Options.UseImage = true;
            buttonFifteen.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonFifteen, ResourceStrings.GetString(63695));
            buttonFifteen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonFifteen.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonFifteen.Name = ResourceStrings.GetString(63695);
            buttonFifteen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonFifteen.TabStop = false;
            buttonFifteen.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlTwo
            // 
            tileControlTwo.AllowDrag = false;
            resources.ApplyResources(tileControlTwo, ResourceStrings.GetString(63698));
            tileControlTwo.Groups.Add(groupTwoA);
            tileControlTwo.Groups.Add(groupTwoB);
            tileControlTwo.Groups.Add(groupSixA);
            tileControlTwo.IndentBetweenGroups = 20;
            tileControlTwo.ItemSize = 180;
            tileControlTwo.MaxId = 49;
            tileControlTwo.Name = ResourceStrings.GetString(63698);
            // 
            // groupTwoA
            // 
            groupTwoA.Items.Add(DeviceTile2);
            groupTwoA.Name = ResourceStrings.GetString(63724);
            resources.ApplyResources(groupTwoA, ResourceStrings.GetString(63724));
            // 
            // DeviceTile2
            // 
            DeviceTile2.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            DeviceTile2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile2.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile2.AppearanceItem.Normal.Options.UseBorderColor = true;
            DeviceTile2.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile2.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement94, ResourceStrings.GetString(64258));
            tileItemElement94.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement94.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement95.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(64272))));
            tileItemElement95.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement95.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement95, ResourceStrings.GetString(64303));
            tileItemElement96.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(64317))));
            tileItemElement96.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement96.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement96, ResourceStrings.GetString(64332));
            resources.ApplyResources(tileItemElement97, ResourceStrings.GetString(64346));
            tileItemElement97.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement97.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement98, ResourceStrings.GetString(64360));
            tileItemElement98.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement98.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement99, ResourceStrings.GetString(64390));
            tileItemElement99.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement99.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement100, ResourceStrings.GetString(64404));
            tileItemElement100.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement100.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile2.Elements.Add(tileItemElement94);
            DeviceTile2.Elements.Add(tileItemElement95);
            DeviceTile2.Elements.Add(tileItemElement96);
            DeviceTile2.Elements.Add(tileItemElement97);
            DeviceTile2.Elements.Add(tileItemElement98);
            DeviceTile2.Elements.Add(tileItemElement99);
            DeviceTile2.Elements.Add(tileItemElement100);
            DeviceTile2.Id = 33;
            DeviceTile2.ItemSize = TileItemSize.Large;
            DeviceTile2.Name = ResourceStrings.GetString(64417);
            // 
            // groupTwoB
            // 
            groupTwoB.Items.Add(CycleCountTile);
            groupTwoB.Name = ResourceStrings.GetString(64440);
            // 
            // CycleCountTile
            // 
            CycleCountTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            CycleCountTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            CycleCountTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            CycleCountTile.AppearanceItem.Normal.Options.UseBackColor = true;
            CycleCountTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            CycleCountTile.AppearanceItem.Normal.Options.UseForeColor = true;
            CycleCountTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement101, ResourceStrings.GetString(64461));
            tileItemElement101.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement101.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement102, ResourceStrings.GetString(64474));
            tileItemElement102.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement102.TextLocation = new System.Drawing.Point(-40, 180);
            resources.ApplyResources(tileItemElement103, ResourceStrings.GetString(64503));
            tileItemElement103.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement103.TextLocation = new System.Drawing.Point(-40, 120);
            resources.ApplyResources(tileItemElement104, ResourceStrings.GetString(64004));
            tileItemElement104.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement104.TextLocation = new System.Drawing.Point(-40, 94);
            resources.ApplyResources(tileItemElement105, ResourceStrings.GetString(64017));
            tileItemElement105.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement105.TextLocation = new System.Drawing.Point(-40, 154);
            CycleCountTile.Elements.Add(tileItemElement101);
            CycleCountTile.Elements.Add(tileItemElement102);
            CycleCountTile.Elements.Add(tileItemElement103);
            CycleCountTile.Elements.Add(tileItemElement104);
            CycleCountTile.Elements.Add(tileItemElement105);
            CycleCountTile.Id = 45;
            CycleCountTile.ItemSize = TileItemSize.Large;
            CycleCountTile.Name = ResourceStrings.GetString(64046);
            // 
            // groupSixA
            // 
            groupSixA.Items.Add(MessageTile1);
            groupSixA.Name = ResourceStrings.GetString(64068);
            // 
            // MessageTile1
            // 
            MessageTile1.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile1.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile1.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile1.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile1.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement106, ResourceStrings.GetString(64072));
            tileItemElement106.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement107, ResourceStrings.GetString(64101));
            tileItemElement107.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement107.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile1.Elements.Add(tileItemElement106);
            MessageTile1.Elements.Add(tileItemElement107);
            MessageTile1.Id = 48;
            MessageTile1.ItemSize = TileItemSize.Large;
            MessageTile1.Name = ResourceStrings.GetString(64114);
            // 
            // pageThree
            // 
            resources.ApplyResources(pageThree, ResourceStrings.GetString(64137));
            pageThree.Controls.Add(buttonEighteen);
            pageThree.Controls.Add(tileControlThree);
            pageThree.Name = ResourceStrings.GetString(64137);
            // 
            // buttonEighteen
            // 
            buttonEighteen.AllowFocus = false;
            buttonEighteen.Appearance.BackColor = System.Drawing.Color.White;
            buttonEighteen.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonEighteen.Appearance.Options.UseBackColor = true;
            buttonEighteen.Appearance.Options.UseBorderColor = true;
            buttonEighteen.Appearance.Options.UseImage = true;
            buttonEighteen.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonEighteen, ResourceStrings.GetString(64168));
            buttonEighteen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonEighteen.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonEighteen.Name = ResourceStrings.GetString(64168);
            buttonEighteen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonEighteen.TabStop = false;
            buttonEighteen.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlThree
            // 
            tileControlThree.AllowDrag = false;
            tileControlThree.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            tileControlThree.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileControlThree.AppearanceText.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(64185))));
            tileControlThree.AppearanceText.Options.UseFont = true;
            resources.ApplyResources(tileControlThree, ResourceStrings.GetString(64237));
            tileControlThree.Groups.Add(groupThreeA);
            tileControlThree.Groups.Add(groupThreeB);
            tileControlThree.Groups.Add(groupSixB);
            tileControlThree.Groups.Add(groupSixD);
            tileControlThree.IndentBetweenGroups = 20;
            tileControlThree.ItemSize = 180;
            tileControlThree.MaxId = 55;
            tileControlThree.Name = ResourceStrings.GetString(64237);
            tileControlThree.ShowText = true;
            // 
            // groupThreeA
            // 
            groupThreeA.Items.Add(DeviceTile3);
            groupThreeA.Name = ResourceStrings.GetString(64773);
            resources.ApplyResources(groupThreeA, ResourceStrings.GetString(64773));
            // 
            // DeviceTile3
            // 
            DeviceTile3.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile3.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile3.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile3.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile3.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement108, ResourceStrings.GetString(64778));
            tileItemElement108.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement108.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement109.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(64807))));
            tileItemElement109.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement109.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement109, ResourceStrings.GetString(64822));
            tileItemElement110.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(64835))));
            tileItemElement110.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement110.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement110, ResourceStrings.GetString(64850));
            resources.ApplyResources(tileItemElement111, ResourceStrings.GetString(64879));
            tileItemElement111.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement111.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement112, ResourceStrings.GetString(64892));
            tileItemElement112.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement112.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement113, ResourceStrings.GetString(64905));
            tileItemElement113.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement113.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement114, ResourceStrings.GetString(64934));
            tileItemElement114.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement114.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile3.Elements.Add(tileItemElement108);
            DeviceTile3.Elements.Add(tileItemElement109);
            DeviceTile3.Elements.Add(tileItemElement110);
            DeviceTile3.Elements.Add(tileItemElement111);
            DeviceTile3.Elements.Add(tileItemElement112);
            DeviceTile3.Elements.Add(tileItemElement113);
            DeviceTile3.Elements.Add(tileItemElement114);
            DeviceTile3.Id = 33;
            DeviceTile3.ItemSize = TileItemSize.Large;
            DeviceTile3.Name = ResourceStrings.GetString(64947);
            // 
            // groupThreeB
            // 
            groupThreeB.Items.Add(MagnetTile);
            groupThreeB.Name = ResourceStrings.GetString(64968);
            // 
            // MagnetTile
            // 
            MagnetTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MagnetTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MagnetTile.AppearanceItem.Normal.Options.UseBackColor = true;
            MagnetTile.AppearanceItem.Normal.Options.UseForeColor = true;
            MagnetTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement115, ResourceStrings.GetString(64989));
            tileItemElement115.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement115.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement116, ResourceStrings.GetString(65002));
            tileItemElement116.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement116.TextLocation = new System.Drawing.Point(-40, 94);
            resources.ApplyResources(tileItemElement117, ResourceStrings.GetString(64519));
            tileItemElement117.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement117.TextLocation = new System.Drawing.Point(-40, 154);
            resources.ApplyResources(tileItemElement118, ResourceStrings.GetString(64532));
            tileItemElement118.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement118.TextLocation = new System.Drawing.Point(-40, 120);
            resources.ApplyResources(tileItemElement119, ResourceStrings.GetString(64545));
            tileItemElement119.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement119.TextLocation = new System.Drawing.Point(-40, 180);
            tileItemElement120.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(64574))));
            tileItemElement120.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement120.ImageOptions.ImageLocation = new System.Drawing.Point(0, 250);
            resources.ApplyResources(tileItemElement120, ResourceStrings.GetString(64589));
            MagnetTile.Elements.Add(tileItemElement115);
            MagnetTile.Elements.Add(tileItemElement116);
            MagnetTile.Elements.Add(tileItemElement117);
            MagnetTile.Elements.Add(tileItemElement118);
            MagnetTile.Elements.Add(tileItemElement119);
            MagnetTile.Elements.Add(tileItemElement120);
            MagnetTile.Id = 45;
            MagnetTile.ItemSize = TileItemSize.Large;
            MagnetTile.Name = ResourceStrings.GetString(64602);
            MagnetTile.Tag = 0;
            MagnetTile.ItemClick += new TileItemClickEventHandler(OnSetModeTileClick);
            // 
            // groupSixB
            // 
            groupSixB.Items.Add(BufferTile);
            groupSixB.Name = ResourceStrings.GetString(64638);
            // 
            // BufferTile
            // 
            BufferTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            BufferTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            BufferTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            BufferTile.AppearanceItem.Normal.Options.UseBackColor = true;
            BufferTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            BufferTile.AppearanceItem.Normal.Options.UseForeColor = true;
            BufferTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement121, ResourceStrings.GetString(64642));
            tileItemElement121.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement121.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement122, ResourceStrings.GetString(64671));
            tileItemElement122.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement122.TextLocation = new System.Drawing.Point(-40, 78);
            resources.ApplyResources(tileItemElement123, ResourceStrings.GetString(64684));
            tileItemElement123.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement123.TextLocation = new System.Drawing.Point(-40, 114);
            resources.ApplyResources(tileItemElement124, ResourceStrings.GetString(64697));
            tileItemElement124.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement124.TextLocation = new System.Drawing.Point(-40, 150);
            resources.ApplyResources(tileItemElement125, ResourceStrings.GetString(64726));
            tileItemElement125.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement125.TextLocation = new System.Drawing.Point(-40, 186);
            resources.ApplyResources(tileItemElement126, ResourceStrings.GetString(64739));
            tileItemElement126.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement126.TextLocation = new System.Drawing.Point(-40, 222);
            resources.ApplyResources(tileItemElement127, ResourceStrings.GetString(64752));
            tileItemElement127.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement127.TextLocation = new System.Drawing.Point(-40, 60);
            resources.ApplyResources(tileItemElement128, ResourceStrings.GetString(65293));
            tileItemElement128.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement128.TextLocation = new System.Drawing.Point(-40, 100);
            resources.ApplyResources(tileItemElement129, ResourceStrings.GetString(65306));
            tileItemElement129.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement129.TextLocation = new System.Drawing.Point(-40, 136);
            resources.ApplyResources(tileItemElement130, ResourceStrings.GetString(65335));
            tileItemElement130.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement130.TextLocation = new System.Drawing.Point(-40, 172);
            resources.ApplyResources(tileItemElement131, ResourceStrings.GetString(65348));
            tileItemElement131.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement131.TextLocation = new System.Drawing.Point(-40, 208);
            tileItemElement132.ImageOptions.Image = welrizo.Properties.Resources.status_warning_background_120x28;
            tileItemElement132.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement132.ImageOptions.ImageLocation = new System.Drawing.Point(0, 260);
            resources.ApplyResources(tileItemElement132, ResourceStrings.GetString(65361));
            tileItemElement132.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement132.TextLocation = new System.Drawing.Point(0, 260);
            resources.ApplyResources(tileItemElement133, ResourceStrings.GetString(65390));
            tileItemElement133.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement133.TextLocation = new System.Drawing.Point(0, 266);
            BufferTile.Elements.Add(tileItemElement121);
            BufferTile.Elements.Add(tileItemElement122);
            BufferTile.Elements.Add(tileItemElement123);
            BufferTile.Elements.Add(tileItemElement124);
            BufferTile.Elements.Add(tileItemElement125);
            BufferTile.Elements.Add(tileItemElement126);
            BufferTile.Elements.Add(tileItemElement127);
            BufferTile.Elements.Add(tileItemElement128);
            BufferTile.Elements.Add(tileItemElement129);
            BufferTile.Elements.Add(tileItemElement130);
            BufferTile.Elements.Add(tileItemElement131);
            BufferTile.Elements.Add(tileItemElement132);
            BufferTile.Elements.Add(tileItemElement133);
            BufferTile.Id = 52;
            BufferTile.ItemSize = TileItemSize.Large;
            BufferTile.Name = ResourceStrings.GetString(65403);
            BufferTile.ItemClick += new TileItemClickEventHandler(OnEditRestingForceClick);
            // 
            // groupSixD
            // 
            groupSixD.Items.Add(MessageTile3);
            groupSixD.Name = ResourceStrings.GetString(65433);
            // 
            // MessageTile3
            // 
            MessageTile3.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile3.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile3.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile3.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile3.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile3.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile3.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement134, ResourceStrings.GetString(65453));
            tileItemElement134.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement135, ResourceStrings.GetString(65466));
            tileItemElement135.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement135.TextLocation = new System.Drawing.Point(40, 60);
            tileItemElement136.ImageOptions.Image = welrizo.Properties.Resources.status_warning_background_120x28;
            tileItemElement136.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement136.ImageOptions.ImageLocation = new System.Drawing.Point(0, 260);
            resources.ApplyResources(tileItemElement136, ResourceStrings.GetString(65495));
            tileItemElement136.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement136.TextLocation = new System.Drawing.Point(0, 260);
            resources.ApplyResources(tileItemElement137, ResourceStrings.GetString(65508));
            tileItemElement137.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement137.TextLocation = new System.Drawing.Point(0, 266);
            MessageTile3.Elements.Add(tileItemElement134);
            MessageTile3.Elements.Add(tileItemElement135);
            MessageTile3.Elements.Add(tileItemElement136);
            MessageTile3.Elements.Add(tileItemElement137);
            MessageTile3.Id = 53;
            MessageTile3.ItemSize = TileItemSize.Large;
            MessageTile3.Name = ResourceStrings.GetString(65521);
            MessageTile3.ItemClick += new TileItemClickEventHandler(OnTileAsyncClick);
            // 
            // pageFour
            // 
            resources.ApplyResources(pageFour, ResourceStrings.GetString(65046));
            pageFour.Controls.Add(buttonNineteen);
            pageFour.Controls.Add(tileControlFour);
            pageFour.Name = ResourceStrings.GetString(65046);
            // 
            // buttonNineteen
            // 
            buttonNineteen.AllowFocus = false;
            buttonNineteen.Appearance.BackColor = System.Drawing.Color.White;
            buttonNineteen.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonNineteen.Appearance.Options.UseBackColor = true;
            buttonNineteen.Appearance.Options.UseBorderColor = true;
            buttonNineteen.Appearance.Options.UseImage = true;
            buttonNineteen.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonNineteen, ResourceStrings.GetString(65064));
            buttonNineteen.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonNineteen.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonNineteen.Name = ResourceStrings.GetString(65064);
            buttonNineteen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonNineteen.TabStop = false;
            buttonNineteen.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlFour
            // 
            tileControlFour.AllowDrag = false;
            resources.ApplyResources(tileControlFour, ResourceStrings.GetString(65084));
            tileControlFour.Groups.Add(groupFourA);
            tileControlFour.Groups.Add(groupFourB);
            tileControlFour.Groups.Add(groupSixC);
            tileControlFour.IndentBetweenGroups = 20;
            tileControlFour.ItemSize = 180;
            tileControlFour.MaxId = 47;
            tileControlFour.Name = ResourceStrings.GetString(65084);
            // 
            // groupFourA
            // 
            groupFourA.Items.Add(DeviceTile4);
            groupFourA.Name = ResourceStrings.GetString(65111);
            resources.ApplyResources(groupFourA, ResourceStrings.GetString(65111));
            // 
            // DeviceTile4
            // 
            DeviceTile4.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile4.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile4.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile4.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile4.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement138, ResourceStrings.GetString(65116));
            tileItemElement138.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement138.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement139.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(65129))));
            tileItemElement139.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement139.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement139, ResourceStrings.GetString(65144));
            tileItemElement140.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(65173))));
            tileItemElement140.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement140.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement140, ResourceStrings.GetString(65188));
            resources.ApplyResources(tileItemElement141, ResourceStrings.GetString(65201));
            tileItemElement141.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement141.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement142, ResourceStrings.GetString(65230));
            tileItemElement142.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement142.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement143, ResourceStrings.GetString(65243));
            tileItemElement143.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement143.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement144, ResourceStrings.GetString(65256));
            tileItemElement144.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement144.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile4.Elements.Add(tileItemElement138);
            DeviceTile4.Elements.Add(tileItemElement139);
            DeviceTile4.Elements.Add(tileItemElement140);
            DeviceTile4.Elements.Add(tileItemElement141);
            DeviceTile4.Elements.Add(tileItemElement142);
            DeviceTile4.Elements.Add(tileItemElement143);
            DeviceTile4.Elements.Add(tileItemElement144);
            DeviceTile4.Id = 33;
            DeviceTile4.ItemSize = TileItemSize.Large;
            DeviceTile4.Name = ResourceStrings.GetString(57605);
            // 
            // groupFourB
            // 
            groupFourB.Items.Add(LedStatusDetailTile);
            groupFourB.Name = ResourceStrings.GetString(57629);
            // 
            // LedStatusDetailTile
            // 
            LedStatusDetailTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            LedStatusDetailTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            LedStatusDetailTile.AppearanceItem.Normal.Options.UseBackColor = true;
            LedStatusDetailTile.AppearanceItem.Normal.Options.UseForeColor = true;
            LedStatusDetailTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement145, ResourceStrings.GetString(57633));
            tileItemElement145.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement145.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement146.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(57662))));
            tileItemElement146.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
            tileItemElement146.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(57677))));
            tileItemElement146.ImageOptions.ImageLocation = new System.Drawing.Point(-50, 70);
            tileItemElement146.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement146.ImageOptions.ImageSize = new System.Drawing.Size(80, 20);
            resources.ApplyResources(tileItemElement146, ResourceStrings.GetString(57688));
            tileItemElement147.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(57717))));
            tileItemElement147.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
            tileItemElement147.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(57732))));
            tileItemElement147.ImageOptions.ImageLocation = new System.Drawing.Point(-50, 105);
            tileItemElement147.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement147.ImageOptions.ImageSize = new System.Drawing.Size(80, 20);
            resources.ApplyResources(tileItemElement147, ResourceStrings.GetString(57758));
            tileItemElement148.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(57771))));
            tileItemElement148.ImageOptions.ImageAlignment = TileItemContentAlignment.TopRight;
            tileItemElement148.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(57786))));
            tileItemElement148.ImageOptions.ImageLocation = new System.Drawing.Point(-50, 140);
            tileItemElement148.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement148.ImageOptions.ImageSize = new System.Drawing.Size(80, 20);
            resources.ApplyResources(tileItemElement148, ResourceStrings.GetString(57812));
            resources.ApplyResources(tileItemElement149, ResourceStrings.GetString(57825));
            tileItemElement149.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement149.TextLocation = new System.Drawing.Point(40, 70);
            resources.ApplyResources(tileItemElement150, ResourceStrings.GetString(57854));
            tileItemElement150.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement150.TextLocation = new System.Drawing.Point(40, 105);
            resources.ApplyResources(tileItemElement151, ResourceStrings.GetString(57355));
            tileItemElement151.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement151.TextLocation = new System.Drawing.Point(40, 140);
            LedStatusDetailTile.Elements.Add(tileItemElement145);
            LedStatusDetailTile.Elements.Add(tileItemElement146);
            LedStatusDetailTile.Elements.Add(tileItemElement147);
            LedStatusDetailTile.Elements.Add(tileItemElement148);
            LedStatusDetailTile.Elements.Add(tileItemElement149);
            LedStatusDetailTile.Elements.Add(tileItemElement150);
            LedStatusDetailTile.Elements.Add(tileItemElement151);
            LedStatusDetailTile.Id = 45;
            LedStatusDetailTile.ItemSize = TileItemSize.Large;
            LedStatusDetailTile.Name = ResourceStrings.GetString(57368);
            // 
            // groupSixC
            // 
            groupSixC.Items.Add(MessageTile2);
            groupSixC.Name = ResourceStrings.GetString(57407);
            // 
            // MessageTile2
            // 
            MessageTile2.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile2.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile2.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile2.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile2.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement152, ResourceStrings.GetString(57411));
            tileItemElement152.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement152.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement153, ResourceStrings.GetString(57424));
            tileItemElement153.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement153.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile2.Elements.Add(tileItemElement152);
            MessageTile2.Elements.Add(tileItemElement153);
            MessageTile2.Id = 46;
            MessageTile2.ItemSize = TileItemSize.Large;
            MessageTile2.Name = ResourceStrings.GetString(57453);
            // 
            // pageFive
            // 
            resources.ApplyResources(pageFive, ResourceStrings.GetString(57477));
            pageFive.Controls.Add(buttonTwenty);
            pageFive.Controls.Add(tileControlFive);
            pageFive.Name = ResourceStrings.GetString(57477);
            // 
            // buttonTwenty
            // 
            buttonTwenty.AllowFocus = false;
            buttonTwenty.Appearance.BackColor = System.Drawing.Color.White;
            buttonTwenty.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonTwenty.Appearance.Options.UseBackColor = true;
            buttonTwenty.Appearance.Options.UseBorderColor = true;
            buttonTwenty.Appearance.Options.UseImage = true;
            buttonTwenty.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonTwenty, ResourceStrings.GetString(57510));
            buttonTwenty.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonTwenty.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonTwenty.Name = ResourceStrings.GetString(57510);
            buttonTwenty.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonTwenty.TabStop = false;
            buttonTwenty.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlFive
            // 
            tileControlFive.AllowDrag = false;
            tileControlFive.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            tileControlFive.AppearanceItem.Normal.Options.UseBorderColor = true;
            resources.ApplyResources(tileControlFive, ResourceStrings.GetString(57513));
            tileControlFive.Groups.Add(groupFiveA);
            tileControlFive.Groups.Add(groupFiveB);
            tileControlFive.Groups.Add(groupSixE);
            tileControlFive.IndentBetweenGroups = 20;
            tileControlFive.ItemSize = 180;
            tileControlFive.MaxId = 51;
            tileControlFive.Name = ResourceStrings.GetString(57513);
            // 
            // groupFiveA
            // 
            groupFiveA.Items.Add(DeviceTile5);
            groupFiveA.Name = ResourceStrings.GetString(57539);
            resources.ApplyResources(groupFiveA, ResourceStrings.GetString(57539));
            // 
            // DeviceTile5
            // 
            DeviceTile5.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile5.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile5.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile5.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile5.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement154, ResourceStrings.GetString(57544));
            tileItemElement154.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement154.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement155.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(57573))));
            tileItemElement155.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement155.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement155, ResourceStrings.GetString(57588));
            tileItemElement156.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(58113))));
            tileItemElement156.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement156.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement156, ResourceStrings.GetString(58128));
            resources.ApplyResources(tileItemElement157, ResourceStrings.GetString(58157));
            tileItemElement157.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement157.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement158, ResourceStrings.GetString(58170));
            tileItemElement158.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement158.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement159, ResourceStrings.GetString(58199));
            tileItemElement159.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement159.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement160, ResourceStrings.GetString(58212));
            tileItemElement160.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement160.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile5.Elements.Add(tileItemElement154);
            DeviceTile5.Elements.Add(tileItemElement155);
            DeviceTile5.Elements.Add(tileItemElement156);
            DeviceTile5.Elements.Add(tileItemElement157);
            DeviceTile5.Elements.Add(tileItemElement158);
            DeviceTile5.Elements.Add(tileItemElement159);
            DeviceTile5.Elements.Add(tileItemElement160);
            DeviceTile5.Id = 33;
            DeviceTile5.ItemSize = TileItemSize.Large;
            DeviceTile5.Name = ResourceStrings.GetString(58225);
            // 
            // groupFiveB
            // 
            groupFiveB.Items.Add(CounterTile);
            groupFiveB.Name = ResourceStrings.GetString(58248);
            // 
            // CounterTile
            // 
            CounterTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            CounterTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            CounterTile.AppearanceItem.Normal.Options.UseBackColor = true;
            CounterTile.AppearanceItem.Normal.Options.UseForeColor = true;
            CounterTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement161, ResourceStrings.GetString(58268));
            tileItemElement161.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement161.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement162, ResourceStrings.GetString(58281));
            tileItemElement162.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement162.TextLocation = new System.Drawing.Point(-40, 94);
            resources.ApplyResources(tileItemElement163, ResourceStrings.GetString(58310));
            tileItemElement163.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement163.TextLocation = new System.Drawing.Point(-40, 154);
            resources.ApplyResources(tileItemElement164, ResourceStrings.GetString(58323));
            tileItemElement164.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement164.TextLocation = new System.Drawing.Point(-40, 120);
            resources.ApplyResources(tileItemElement165, ResourceStrings.GetString(58336));
            tileItemElement165.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement165.TextLocation = new System.Drawing.Point(-40, 180);
            CounterTile.Elements.Add(tileItemElement161);
            CounterTile.Elements.Add(tileItemElement162);
            CounterTile.Elements.Add(tileItemElement163);
            CounterTile.Elements.Add(tileItemElement164);
            CounterTile.Elements.Add(tileItemElement165);
            CounterTile.Id = 45;
            CounterTile.ItemSize = TileItemSize.Large;
            CounterTile.Name = ResourceStrings.GetString(58365);
            CounterTile.Tag = 0;
            // 
            // groupSixE
            // 
            groupSixE.Items.Add(MessageTile4);
            groupSixE.Name = ResourceStrings.GetString(57875);
            // 
            // MessageTile4
            // 
            MessageTile4.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile4.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile4.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile4.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile4.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile4.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile4.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement166, ResourceStrings.GetString(57895));
            tileItemElement166.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement166.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement167, ResourceStrings.GetString(57908));
            tileItemElement167.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement167.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile4.Elements.Add(tileItemElement166);
            MessageTile4.Elements.Add(tileItemElement167);
            MessageTile4.Id = 50;
            MessageTile4.ItemSize = TileItemSize.Large;
            MessageTile4.Name = ResourceStrings.GetString(57921);
            // 
            // pageSix
            // 
            pageSix.Controls.Add(comboDevices);
            pageSix.Controls.Add(chartMain);
            pageSix.Controls.Add(labelHeader);
            pageSix.Controls.Add(buttonUp);
            pageSix.Controls.Add(buttonDown);
            pageSix.Controls.Add(buttonStop);
            pageSix.Name = ResourceStrings.GetString(57944);
            resources.ApplyResources(pageSix, ResourceStrings.GetString(57944));
            // 
            // comboDevices
            // 
            resources.ApplyResources(comboDevices, ResourceStrings.GetString(57978));
            comboDevices.Name = ResourceStrings.GetString(57978);
            comboDevices.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(((ButtonPredefines)(resources.GetObject(ResourceStrings.GetString(57992))))) });
            comboDevices.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // chartMain
            // 
            resources.ApplyResources(chartMain, ResourceStrings.GetString(58035));
            xyDiagram1.AxisX.VisibleInPanesSerializable = ResourceStrings.GetString(58054);
            xyDiagram1.AxisX.WholeRange.Auto = false;
            xyDiagram1.AxisX.WholeRange.MaxValueSerializable = ResourceStrings.GetString(58051);
            xyDiagram1.AxisX.WholeRange.MinValueSerializable = ResourceStrings.GetString(58063);
            xyDiagram1.AxisY.VisibleInPanesSerializable = ResourceStrings.GetString(58054);
            xyDiagram1.AxisY.WholeRange.Auto = false;
            xyDiagram1.AxisY.WholeRange.MaxValueSerializable = ResourceStrings.GetString(58061);
            xyDiagram1.AxisY.WholeRange.MinValueSerializable = ResourceStrings.GetString(58063);
            chartMain.Diagram = xyDiagram1;
            chartMain.Legend.Name = ResourceStrings.GetString(58056);
            chartMain.Name = ResourceStrings.GetString(58035);
            resources.ApplyResources(series1, ResourceStrings.GetString(58073));
            lineSeriesView1.Color = System.Drawing.Color.FromArgb(254, 192, 0);
            series1.View = lineSeriesView1;
            resources.ApplyResources(series2, ResourceStrings.GetString(58081));
            lineSeriesView2.Color = System.Drawing.Color.FromArgb(38, 50, 56);
            series2.View = lineSeriesView2;
            chartMain.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1, series2 };
            // 
            // labelHeader
            // 
            resources.ApplyResources(labelHeader, ResourceStrings.GetString(58089));
            labelHeader.Name = ResourceStrings.GetString(58089);
            // 
            // buttonUp
            // 
            resources.ApplyResources(buttonUp, ResourceStrings.GetString(58107));
            buttonUp.ButtonStyle = BorderStyles.Simple;
            buttonUp.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonUp.Name = ResourceStrings.GetString(58107);
            // 
            // buttonDown
            // 
            resources.ApplyResources(buttonDown, ResourceStrings.GetString(58643));
            buttonDown.ButtonStyle = BorderStyles.Simple;
            buttonDown.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonDown.Name = ResourceStrings.GetString(58643);
            // 
            // buttonStop
            // 
            buttonStop.AllowFocus = false;
            resources.ApplyResources(buttonStop, ResourceStrings.GetString(58667));
            buttonStop.ButtonStyle = BorderStyles.Simple;
            buttonStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(58691))));
            buttonStop.ImageOptions.Location = ImageLocation.MiddleCenter;
            buttonStop.Name = ResourceStrings.GetString(58667);
            buttonStop.Click += new System.EventHandler(OnChartSourceChanged);
            // 
            // pageTen
            // 
            resources.ApplyResources(pageTen, ResourceStrings.GetString(58728));
            pageTen.Controls.Add(buttonTwentyOne);
            pageTen.Controls.Add(tileControlTen);
            pageTen.Name = ResourceStrings.GetString(58728);
            // 
            // buttonTwentyOne
            // 
            buttonTwentyOne.AllowFocus = false;
            buttonTwentyOne.Appearance.BackColor = System.Drawing.Color.White;
            buttonTwentyOne.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonTwentyOne.Appearance.Options.UseBackColor = true;
            buttonTwentyOne.Appearance.Options.UseBorderColor = true;
            buttonTwentyOne.Appearance.Options.UseImage = true;
            buttonTwentyOne.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonTwentyOne, ResourceStrings.GetString(58761));
            buttonTwentyOne.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonTwentyOne.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonTwentyOne.Name = ResourceStrings.GetString(58761);
            buttonTwentyOne.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonTwentyOne.TabStop = false;
            buttonTwentyOne.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlTen
            // 
            tileControlTen.AllowDrag = false;
            resources.ApplyResources(tileControlTen, ResourceStrings.GetString(58780));
            tileControlTen.Groups.Add(groupTenA);
            tileControlTen.Groups.Add(groupTenB);
            tileControlTen.Groups.Add(groupTenC);
            tileControlTen.IndentBetweenGroups = 20;
            tileControlTen.ItemSize = 180;
            tileControlTen.MaxId = 49;
            tileControlTen.Name = ResourceStrings.GetString(58780);
            // 
            // groupTenA
            // 
            groupTenA.Items.Add(DeviceTile8);
            groupTenA.Name = ResourceStrings.GetString(58806);
            resources.ApplyResources(groupTenA, ResourceStrings.GetString(58806));
            // 
            // DeviceTile8
            // 
            DeviceTile8.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile8.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            DeviceTile8.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile8.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile8.AppearanceItem.Normal.Options.UseBorderColor = true;
            DeviceTile8.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile8.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement168, ResourceStrings.GetString(58810));
            tileItemElement168.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement168.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement169.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(58839))));
            tileItemElement169.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement169.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement169, ResourceStrings.GetString(58854));
            tileItemElement170.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(58867))));
            tileItemElement170.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement170.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement170, ResourceStrings.GetString(58370));
            resources.ApplyResources(tileItemElement171, ResourceStrings.GetString(58399));
            tileItemElement171.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement171.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement172, ResourceStrings.GetString(58412));
            tileItemElement172.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement172.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement173, ResourceStrings.GetString(58425));
            tileItemElement173.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement173.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement174, ResourceStrings.GetString(58454));
            tileItemElement174.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement174.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile8.Elements.Add(tileItemElement168);
            DeviceTile8.Elements.Add(tileItemElement169);
            DeviceTile8.Elements.Add(tileItemElement170);
            DeviceTile8.Elements.Add(tileItemElement171);
            DeviceTile8.Elements.Add(tileItemElement172);
            DeviceTile8.Elements.Add(tileItemElement173);
            DeviceTile8.Elements.Add(tileItemElement174);
            DeviceTile8.Id = 33;
            DeviceTile8.ItemSize = TileItemSize.Large;
            DeviceTile8.Name = ResourceStrings.GetString(58467);
            // 
            // groupTenB
            // 
            groupTenB.Items.Add(ActiveDevicesDetailTile);
            groupTenB.Name = ResourceStrings.GetString(58490);
            // 
            // ActiveDevicesDetailTile
            // 
            ActiveDevicesDetailTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            ActiveDevicesDetailTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            ActiveDevicesDetailTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            ActiveDevicesDetailTile.AppearanceItem.Normal.Options.UseBackColor = true;
            ActiveDevicesDetailTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            ActiveDevicesDetailTile.AppearanceItem.Normal.Options.UseForeColor = true;
            ActiveDevicesDetailTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement175, ResourceStrings.GetString(58510));
            tileItemElement175.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement175.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement176, ResourceStrings.GetString(58523));
            tileItemElement176.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement176.TextLocation = new System.Drawing.Point(-50, 78);
            resources.ApplyResources(tileItemElement177, ResourceStrings.GetString(58536));
            tileItemElement177.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement177.TextLocation = new System.Drawing.Point(-50, 114);
            resources.ApplyResources(tileItemElement178, ResourceStrings.GetString(58565));
            tileItemElement178.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement178.TextLocation = new System.Drawing.Point(-50, 150);
            resources.ApplyResources(tileItemElement179, ResourceStrings.GetString(58578));
            tileItemElement179.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement179.TextLocation = new System.Drawing.Point(-50, 186);
            resources.ApplyResources(tileItemElement180, ResourceStrings.GetString(58607));
            tileItemElement180.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement180.TextLocation = new System.Drawing.Point(-50, 222);
            resources.ApplyResources(tileItemElement181, ResourceStrings.GetString(58620));
            tileItemElement181.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement181.TextLocation = new System.Drawing.Point(-50, 62);
            resources.ApplyResources(tileItemElement182, ResourceStrings.GetString(59145));
            tileItemElement182.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement182.TextLocation = new System.Drawing.Point(-50, 98);
            resources.ApplyResources(tileItemElement183, ResourceStrings.GetString(59174));
            tileItemElement183.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement183.TextLocation = new System.Drawing.Point(-50, 134);
            resources.ApplyResources(tileItemElement184, ResourceStrings.GetString(59187));
            tileItemElement184.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement184.TextLocation = new System.Drawing.Point(-50, 170);
            resources.ApplyResources(tileItemElement185, ResourceStrings.GetString(59200));
            tileItemElement185.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement185.TextLocation = new System.Drawing.Point(-50, 206);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement175);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement176);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement177);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement178);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement179);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement180);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement181);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement182);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement183);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement184);
            ActiveDevicesDetailTile.Elements.Add(tileItemElement185);
            ActiveDevicesDetailTile.Id = 45;
            ActiveDevicesDetailTile.ItemSize = TileItemSize.Large;
            ActiveDevicesDetailTile.Name = ResourceStrings.GetString(59229);
            ActiveDevicesDetailTile.ItemClick += new TileItemClickEventHandler(OnEditRelayValuesClick);
            // 
            // groupTenC
            // 
            groupTenC.Items.Add(MessageTile7);
            groupTenC.Name = ResourceStrings.GetString(59251);
            // 
            // MessageTile7
            // 
            MessageTile7.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile7.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile7.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile7.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile7.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile7.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile7.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement186, ResourceStrings.GetString(59271));
            tileItemElement186.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement187, ResourceStrings.GetString(59284));
            tileItemElement187.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement187.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile7.Elements.Add(tileItemElement186);
            MessageTile7.Elements.Add(tileItemElement187);
            MessageTile7.Id = 48;
            MessageTile7.ItemSize = TileItemSize.Large;
            MessageTile7.Name = ResourceStrings.GetString(59297);
            // 
            // pageEleven
            // 
            resources.ApplyResources(pageEleven, ResourceStrings.GetString(59320));
            pageEleven.Controls.Add(gridControlLog);
            pageEleven.Name = ResourceStrings.GetString(59320);
            // 
            // gridControlLog
            // 
            resources.ApplyResources(gridControlLog, ResourceStrings.GetString(59357));
            gridControlLog.MainView = gridViewLog;
            gridControlLog.Name = ResourceStrings.GetString(59357);
            gridControlLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewLog });
            // 
            // gridViewLog
            // 
            gridViewLog.GridControl = gridControlLog;
            gridViewLog.Name = ResourceStrings.GetString(59371);
            // 
            // pageTwelve
            // 
            resources.ApplyResources(pageTwelve, ResourceStrings.GetString(59388));
            pageTwelve.Controls.Add(buttonTwentyTwo);
            pageTwelve.Controls.Add(tileControlTwelve);
            pageTwelve.Name = ResourceStrings.GetString(59388);
            // 
            // buttonTwentyTwo
            // 
            buttonTwentyTwo.AllowFocus = false;
            buttonTwentyTwo.Appearance.BackColor = System.Drawing.Color.White;
            buttonTwentyTwo.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonTwentyTwo.Appearance.Options.UseBackColor = true;
            buttonTwentyTwo.Appearance.Options.UseBorderColor = true;
            buttonTwentyTwo.Appearance.Options.UseImage = true;
            buttonTwentyTwo.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonTwentyTwo, ResourceStrings.GetString(58916));
            buttonTwentyTwo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonTwentyTwo.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonTwentyTwo.Name = ResourceStrings.GetString(58916);
            buttonTwentyTwo.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonTwentyTwo.TabStop = false;
            buttonTwentyTwo.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlTwelve
            // 
            tileControlTwelve.AllowDrag = false;
            resources.ApplyResources(tileControlTwelve, ResourceStrings.GetString(58941));
            tileControlTwelve.Groups.Add(groupTwelveA);
            tileControlTwelve.Groups.Add(groupTwelveB);
            tileControlTwelve.Groups.Add(groupTwelveC);
            tileControlTwelve.IndentBetweenGroups = 20;
            tileControlTwelve.ItemSize = 180;
            tileControlTwelve.MaxId = 56;
            tileControlTwelve.Name = ResourceStrings.GetString(58941);
            // 
            // groupTwelveA
            // 
            groupTwelveA.Items.Add(DeviceTile9);
            groupTwelveA.Name = ResourceStrings.GetString(58974);
            resources.ApplyResources(groupTwelveA, ResourceStrings.GetString(58974));
            // 
            // DeviceTile9
            // 
            DeviceTile9.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile9.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            DeviceTile9.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile9.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile9.AppearanceItem.Normal.Options.UseBorderColor = true;
            DeviceTile9.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile9.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement188, ResourceStrings.GetString(58978));
            tileItemElement188.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement188.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement189.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(59007))));
            tileItemElement189.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement189.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement189, ResourceStrings.GetString(59022));
            tileItemElement190.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(59035))));
            tileItemElement190.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement190.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement190, ResourceStrings.GetString(59050));
            resources.ApplyResources(tileItemElement191, ResourceStrings.GetString(59079));
            tileItemElement191.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement191.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement192, ResourceStrings.GetString(59092));
            tileItemElement192.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement192.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement193, ResourceStrings.GetString(59105));
            tileItemElement193.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement193.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement194, ResourceStrings.GetString(59134));
            tileItemElement194.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement194.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile9.Elements.Add(tileItemElement188);
            DeviceTile9.Elements.Add(tileItemElement189);
            DeviceTile9.Elements.Add(tileItemElement190);
            DeviceTile9.Elements.Add(tileItemElement191);
            DeviceTile9.Elements.Add(tileItemElement192);
            DeviceTile9.Elements.Add(tileItemElement193);
            DeviceTile9.Elements.Add(tileItemElement194);
            DeviceTile9.Id = 33;
            DeviceTile9.ItemSize = TileItemSize.Large;
            DeviceTile9.Name = ResourceStrings.GetString(59659);
            // 
            // groupTwelveB
            // 
            groupTwelveB.Items.Add(itemTwelveB);
            groupTwelveB.Items.Add(itemTwelveC);
            groupTwelveB.Items.Add(itemThirtyD);
            groupTwelveB.Items.Add(itemThirtyOneD);
            groupTwelveB.Name = ResourceStrings.GetString(59689);
            // 
            // itemTwelveB
            // 
            itemTwelveB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemTwelveB.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            itemTwelveB.AppearanceItem.Normal.Options.UseBackColor = true;
            itemTwelveB.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemTwelveB.BackgroundImage = welrizo.Properties.Resources.tile_background_370x185;
            resources.ApplyResources(tileItemElement195, ResourceStrings.GetString(59709));
            tileItemElement195.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement195.TextLocation = new System.Drawing.Point(0, -10);
            itemTwelveB.Elements.Add(tileItemElement195);
            itemTwelveB.Id = 49;
            itemTwelveB.ItemSize = TileItemSize.Wide;
            itemTwelveB.Name = ResourceStrings.GetString(59722);
            itemTwelveB.ItemClick += new TileItemClickEventHandler(OnResetActiveDeviceClick);
            // 
            // itemTwelveC
            // 
            itemTwelveC.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemTwelveC.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            itemTwelveC.AppearanceItem.Normal.Options.UseBackColor = true;
            itemTwelveC.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemTwelveC.BackgroundImage = welrizo.Properties.Resources.tile_background_370x185;
            resources.ApplyResources(tileItemElement196, ResourceStrings.GetString(59754));
            tileItemElement196.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement196.TextLocation = new System.Drawing.Point(0, -10);
            itemTwelveC.Elements.Add(tileItemElement196);
            itemTwelveC.Id = 51;
            itemTwelveC.ItemSize = TileItemSize.Wide;
            itemTwelveC.Name = ResourceStrings.GetString(59783);
            itemTwelveC.ItemClick += new TileItemClickEventHandler(OnDeleteSlavesClick);
            // 
            // itemThirtyD
            // 
            itemThirtyD.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemThirtyD.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            itemThirtyD.AppearanceItem.Normal.Options.UseBackColor = true;
            itemThirtyD.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemThirtyD.BackgroundImage = welrizo.Properties.Resources.tile_background_370x185;
            resources.ApplyResources(tileItemElement197, ResourceStrings.GetString(59822));
            tileItemElement197.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement197.TextLocation = new System.Drawing.Point(0, -10);
            itemThirtyD.Elements.Add(tileItemElement197);
            itemThirtyD.Id = 53;
            itemThirtyD.ItemSize = TileItemSize.Wide;
            itemThirtyD.Name = ResourceStrings.GetString(59835);
            itemThirtyD.ItemClick += new TileItemClickEventHandler(OnResetPasswordClick);
            // 
            // itemThirtyOneD
            // 
            itemThirtyOneD.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemThirtyOneD.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            itemThirtyOneD.AppearanceItem.Normal.Options.UseBackColor = true;
            itemThirtyOneD.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemThirtyOneD.BackgroundImage = welrizo.Properties.Resources.tile_background_370x185;
            resources.ApplyResources(tileItemElement198, ResourceStrings.GetString(59861));
            tileItemElement198.TextAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement198.TextLocation = new System.Drawing.Point(0, -10);
            itemThirtyOneD.Elements.Add(tileItemElement198);
            itemThirtyOneD.Enabled = false;
            itemThirtyOneD.Id = 55;
            itemThirtyOneD.ItemSize = TileItemSize.Wide;
            itemThirtyOneD.Name = ResourceStrings.GetString(59874);
            itemThirtyOneD.ItemClick += new TileItemClickEventHandler(OnTeachDevicesClick);
            // 
            // groupTwelveC
            // 
            groupTwelveC.Items.Add(MessageTile8);
            groupTwelveC.Name = ResourceStrings.GetString(59404);
            // 
            // MessageTile8
            // 
            MessageTile8.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile8.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile8.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile8.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile8.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile8.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile8.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement199, ResourceStrings.GetString(59408));
            tileItemElement199.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement200, ResourceStrings.GetString(59437));
            tileItemElement200.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement200.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile8.Elements.Add(tileItemElement199);
            MessageTile8.Elements.Add(tileItemElement200);
            MessageTile8.Id = 48;
            MessageTile8.ItemSize = TileItemSize.Large;
            MessageTile8.Name = ResourceStrings.GetString(59450);
            // 
            // pageSplash
            // 
            resources.ApplyResources(pageSplash, ResourceStrings.GetString(59480));
            pageSplash.Name = ResourceStrings.GetString(59480);
            // 
            // pageThirtyOne
            // 
            resources.ApplyResources(pageThirtyOne, ResourceStrings.GetString(59517));
            pageThirtyOne.Controls.Add(buttonThirtyOne);
            pageThirtyOne.Controls.Add(tileControlThirty);
            pageThirtyOne.Name = ResourceStrings.GetString(59517);
            // 
            // buttonThirtyOne
            // 
            buttonThirtyOne.AllowFocus = false;
            buttonThirtyOne.Appearance.BackColor = System.Drawing.Color.White;
            buttonThirtyOne.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonThirtyOne.Appearance.Options.UseBackColor = true;
            buttonThirtyOne.Appearance.Options.UseBorderColor = true;
            buttonThirtyOne.Appearance.Options.UseImage = true;
            buttonThirtyOne.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonThirtyOne, ResourceStrings.GetString(59556));
            buttonThirtyOne.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonThirtyOne.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonThirtyOne.Name = ResourceStrings.GetString(59556);
            buttonThirtyOne.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonThirtyOne.TabStop = false;
            buttonThirtyOne.Click += new System.EventHandler(OpenConfigPageClick);
            // 
            // tileControlThirty
            // 
            tileControlThirty.AllowDrag = false;
            resources.ApplyResources(tileControlThirty, ResourceStrings.GetString(59581));
            tileControlThirty.Groups.Add(groupThirtyA);
            tileControlThirty.Groups.Add(groupThirtyB);
            tileControlThirty.Groups.Add(groupThirtyC);
            tileControlThirty.ItemSize = 180;
            tileControlThirty.MaxId = 11;
            tileControlThirty.Name = ResourceStrings.GetString(59581);
            // 
            // groupThirtyA
            // 
            groupThirtyA.Items.Add(ValueTile);
            groupThirtyA.Name = ResourceStrings.GetString(59584);
            // 
            // ValueTile
            // 
            ValueTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            ValueTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            ValueTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            ValueTile.AppearanceItem.Normal.Options.UseBackColor = true;
            ValueTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            ValueTile.AppearanceItem.Normal.Options.UseForeColor = true;
            ValueTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement201, ResourceStrings.GetString(59604));
            tileItemElement201.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement201.TextLocation = new System.Drawing.Point(0, 25);
            resources.ApplyResources(tileItemElement202, ResourceStrings.GetString(59617));
            tileItemElement202.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement202.TextLocation = new System.Drawing.Point(20, 60);
            resources.ApplyResources(tileItemElement203, ResourceStrings.GetString(59646));
            tileItemElement203.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement203.TextLocation = new System.Drawing.Point(20, 90);
            resources.ApplyResources(tileItemElement204, ResourceStrings.GetString(60171));
            tileItemElement204.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement204.TextLocation = new System.Drawing.Point(20, 120);
            resources.ApplyResources(tileItemElement205, ResourceStrings.GetString(60184));
            tileItemElement205.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement205.TextLocation = new System.Drawing.Point(20, 150);
            resources.ApplyResources(tileItemElement206, ResourceStrings.GetString(60213));
            tileItemElement206.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement206.TextLocation = new System.Drawing.Point(20, 180);
            resources.ApplyResources(tileItemElement207, ResourceStrings.GetString(60226));
            tileItemElement207.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement207.TextLocation = new System.Drawing.Point(20, 210);
            resources.ApplyResources(tileItemElement208, ResourceStrings.GetString(60255));
            tileItemElement208.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement208.TextLocation = new System.Drawing.Point(20, 240);
            resources.ApplyResources(tileItemElement209, ResourceStrings.GetString(60268));
            tileItemElement209.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement209.TextLocation = new System.Drawing.Point(-27, 60);
            resources.ApplyResources(tileItemElement210, ResourceStrings.GetString(60281));
            tileItemElement210.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement210.TextLocation = new System.Drawing.Point(-27, 90);
            resources.ApplyResources(tileItemElement211, ResourceStrings.GetString(60310));
            tileItemElement211.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement211.TextLocation = new System.Drawing.Point(-27, 120);
            resources.ApplyResources(tileItemElement212, ResourceStrings.GetString(60323));
            tileItemElement212.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement212.TextLocation = new System.Drawing.Point(-27, 150);
            resources.ApplyResources(tileItemElement213, ResourceStrings.GetString(60336));
            tileItemElement213.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement213.TextLocation = new System.Drawing.Point(-27, 180);
            resources.ApplyResources(tileItemElement214, ResourceStrings.GetString(60365));
            tileItemElement214.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement214.TextLocation = new System.Drawing.Point(-27, 210);
            resources.ApplyResources(tileItemElement215, ResourceStrings.GetString(60378));
            tileItemElement215.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement215.TextLocation = new System.Drawing.Point(-27, 240);
            ValueTile.Elements.Add(tileItemElement201);
            ValueTile.Elements.Add(tileItemElement202);
            ValueTile.Elements.Add(tileItemElement203);
            ValueTile.Elements.Add(tileItemElement204);
            ValueTile.Elements.Add(tileItemElement205);
            ValueTile.Elements.Add(tileItemElement206);
            ValueTile.Elements.Add(tileItemElement207);
            ValueTile.Elements.Add(tileItemElement208);
            ValueTile.Elements.Add(tileItemElement209);
            ValueTile.Elements.Add(tileItemElement210);
            ValueTile.Elements.Add(tileItemElement211);
            ValueTile.Elements.Add(tileItemElement212);
            ValueTile.Elements.Add(tileItemElement213);
            ValueTile.Elements.Add(tileItemElement214);
            ValueTile.Elements.Add(tileItemElement215);
            ValueTile.Id = 0;
            ValueTile.ItemSize = TileItemSize.Large;
            ValueTile.Name = ResourceStrings.GetString(60407);
            // 
            // groupThirtyB
            // 
            groupThirtyB.Items.Add(ErrorTile);
            groupThirtyB.Name = ResourceStrings.GetString(59904);
            // 
            // ErrorTile
            // 
            ErrorTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            ErrorTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            ErrorTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            ErrorTile.AppearanceItem.Normal.Options.UseBackColor = true;
            ErrorTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            ErrorTile.AppearanceItem.Normal.Options.UseForeColor = true;
            ErrorTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement216, ResourceStrings.GetString(59924));
            tileItemElement216.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement216.TextLocation = new System.Drawing.Point(0, 25);
            resources.ApplyResources(tileItemElement217, ResourceStrings.GetString(59937));
            tileItemElement217.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement217.TextLocation = new System.Drawing.Point(25, 50);
            resources.ApplyResources(tileItemElement218, ResourceStrings.GetString(59966));
            tileItemElement218.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement218.TextLocation = new System.Drawing.Point(25, 75);
            resources.ApplyResources(tileItemElement219, ResourceStrings.GetString(59979));
            tileItemElement219.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement219.TextLocation = new System.Drawing.Point(25, 100);
            resources.ApplyResources(tileItemElement220, ResourceStrings.GetString(59992));
            tileItemElement220.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement220.TextLocation = new System.Drawing.Point(25, 125);
            resources.ApplyResources(tileItemElement221, ResourceStrings.GetString(60021));
            tileItemElement221.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement221.TextLocation = new System.Drawing.Point(25, 150);
            resources.ApplyResources(tileItemElement222, ResourceStrings.GetString(60034));
            tileItemElement222.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement222.TextLocation = new System.Drawing.Point(25, 175);
            resources.ApplyResources(tileItemElement223, ResourceStrings.GetString(60063));
            tileItemElement223.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement223.TextLocation = new System.Drawing.Point(25, 200);
            resources.ApplyResources(tileItemElement224, ResourceStrings.GetString(60076));
            tileItemElement224.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement224.TextLocation = new System.Drawing.Point(25, 225);
            resources.ApplyResources(tileItemElement225, ResourceStrings.GetString(60089));
            tileItemElement225.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement225.TextLocation = new System.Drawing.Point(25, 250);
            resources.ApplyResources(tileItemElement226, ResourceStrings.GetString(60118));
            tileItemElement226.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement226.TextLocation = new System.Drawing.Point(25, 275);
            ErrorTile.Elements.Add(tileItemElement216);
            ErrorTile.Elements.Add(tileItemElement217);
            ErrorTile.Elements.Add(tileItemElement218);
            ErrorTile.Elements.Add(tileItemElement219);
            ErrorTile.Elements.Add(tileItemElement220);
            ErrorTile.Elements.Add(tileItemElement221);
            ErrorTile.Elements.Add(tileItemElement222);
            ErrorTile.Elements.Add(tileItemElement223);
            ErrorTile.Elements.Add(tileItemElement224);
            ErrorTile.Elements.Add(tileItemElement225);
            ErrorTile.Elements.Add(tileItemElement226);
            ErrorTile.Id = 7;
            ErrorTile.ItemSize = TileItemSize.Large;
            ErrorTile.Name = ResourceStrings.GetString(60131);
            // 
            // groupThirtyC
            // 
            groupThirtyC.Items.Add(BufferValuesTile);
            groupThirtyC.Name = ResourceStrings.GetString(60158);
            // 
            // BufferValuesTile
            // 
            BufferValuesTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            BufferValuesTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            BufferValuesTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            BufferValuesTile.AppearanceItem.Normal.Options.UseBackColor = true;
            BufferValuesTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            BufferValuesTile.AppearanceItem.Normal.Options.UseForeColor = true;
            BufferValuesTile.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement227, ResourceStrings.GetString(60674));
            tileItemElement227.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement227.TextLocation = new System.Drawing.Point(0, 25);
            resources.ApplyResources(tileItemElement228, ResourceStrings.GetString(60703));
            tileItemElement228.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement228.TextLocation = new System.Drawing.Point(20, 60);
            resources.ApplyResources(tileItemElement229, ResourceStrings.GetString(60716));
            tileItemElement229.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement229.TextLocation = new System.Drawing.Point(20, 90);
            resources.ApplyResources(tileItemElement230, ResourceStrings.GetString(60729));
            tileItemElement230.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement230.TextLocation = new System.Drawing.Point(20, 120);
            resources.ApplyResources(tileItemElement231, ResourceStrings.GetString(60758));
            tileItemElement231.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement231.TextLocation = new System.Drawing.Point(20, 150);
            resources.ApplyResources(tileItemElement232, ResourceStrings.GetString(60771));
            tileItemElement232.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement232.TextLocation = new System.Drawing.Point(20, 180);
            resources.ApplyResources(tileItemElement233, ResourceStrings.GetString(60784));
            tileItemElement233.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement233.TextLocation = new System.Drawing.Point(-27, 60);
            resources.ApplyResources(tileItemElement234, ResourceStrings.GetString(60813));
            tileItemElement234.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement234.TextLocation = new System.Drawing.Point(-27, 90);
            resources.ApplyResources(tileItemElement235, ResourceStrings.GetString(60826));
            tileItemElement235.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement235.TextLocation = new System.Drawing.Point(-27, 120);
            resources.ApplyResources(tileItemElement236, ResourceStrings.GetString(60855));
            tileItemElement236.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement236.TextLocation = new System.Drawing.Point(-27, 150);
            resources.ApplyResources(tileItemElement237, ResourceStrings.GetString(60868));
            tileItemElement237.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement237.TextLocation = new System.Drawing.Point(-27, 180);
            BufferValuesTile.Elements.Add(tileItemElement227);
            BufferValuesTile.Elements.Add(tileItemElement228);
            BufferValuesTile.Elements.Add(tileItemElement229);
            BufferValuesTile.Elements.Add(tileItemElement230);
            BufferValuesTile.Elements.Add(tileItemElement231);
            BufferValuesTile.Elements.Add(tileItemElement232);
            BufferValuesTile.Elements.Add(tileItemElement233);
            BufferValuesTile.Elements.Add(tileItemElement234);
            BufferValuesTile.Elements.Add(tileItemElement235);
            BufferValuesTile.Elements.Add(tileItemElement236);
            BufferValuesTile.Elements.Add(tileItemElement237);
            BufferValuesTile.Id = 10;
            BufferValuesTile.ItemSize = TileItemSize.Large;
            BufferValuesTile.Name = ResourceStrings.GetString(60881);
            // 
            // pageThirtyTwo
            // 
            resources.ApplyResources(pageThirtyTwo, ResourceStrings.GetString(60896));
            pageThirtyTwo.Controls.Add(buttonThirtyThree);
            pageThirtyTwo.Controls.Add(tileControlThirtyOne);
            pageThirtyTwo.Name = ResourceStrings.GetString(60896);
            // 
            // buttonThirtyThree
            // 
            buttonThirtyThree.AllowFocus = false;
            buttonThirtyThree.Appearance.BackColor = System.Drawing.Color.White;
            buttonThirtyThree.Appearance.BorderColor = System.Drawing.Color.Transparent;
            buttonThirtyThree.Appearance.Options.UseBackColor = true;
            buttonThirtyThree.Appearance.Options.UseBorderColor = true;
            buttonThirtyThree.Appearance.Options.UseImage = true;
            buttonThirtyThree.ImageOptions.Image = welrizo.Properties.Resources.previous;
            resources.ApplyResources(buttonThirtyThree, ResourceStrings.GetString(60429));
            buttonThirtyThree.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            buttonThirtyThree.LookAndFeel.UseDefaultLookAndFeel = false;
            buttonThirtyThree.Name = ResourceStrings.GetString(60429);
            buttonThirtyThree.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            buttonThirtyThree.TabStop = false;
            buttonThirtyThree.Click += new System.EventHandler(OpenConfigPageAltClick);
            // 
            // tileControlThirtyOne
            // 
            tileControlThirtyOne.AllowDrag = false;
            resources.ApplyResources(tileControlThirtyOne, ResourceStrings.GetString(60444));
            tileControlThirtyOne.Groups.Add(groupThirtyOneA);
            tileControlThirtyOne.Groups.Add(groupThirtyOneB);
            tileControlThirtyOne.Groups.Add(groupThirtyOneC);
            tileControlThirtyOne.IndentBetweenGroups = 20;
            tileControlThirtyOne.ItemSize = 180;
            tileControlThirtyOne.MaxId = 47;
            tileControlThirtyOne.Name = ResourceStrings.GetString(60444);
            // 
            // groupThirtyOneA
            // 
            groupThirtyOneA.Items.Add(DeviceTile10);
            groupThirtyOneA.Name = ResourceStrings.GetString(60463);
            resources.ApplyResources(groupThirtyOneA, ResourceStrings.GetString(60463));
            // 
            // DeviceTile10
            // 
            DeviceTile10.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            DeviceTile10.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            DeviceTile10.AppearanceItem.Normal.Options.UseBackColor = true;
            DeviceTile10.AppearanceItem.Normal.Options.UseForeColor = true;
            DeviceTile10.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement238, ResourceStrings.GetString(60467));
            tileItemElement238.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement238.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement239.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(60480))));
            tileItemElement239.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement239.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement239, ResourceStrings.GetString(60511));
            tileItemElement240.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(60524))));
            tileItemElement240.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement240.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement240, ResourceStrings.GetString(60539));
            resources.ApplyResources(tileItemElement241, ResourceStrings.GetString(60552));
            tileItemElement241.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement241.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement242, ResourceStrings.GetString(60581));
            tileItemElement242.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement242.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement243, ResourceStrings.GetString(60594));
            tileItemElement243.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement243.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement244, ResourceStrings.GetString(60623));
            tileItemElement244.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement244.TextLocation = new System.Drawing.Point(-40, 300);
            DeviceTile10.Elements.Add(tileItemElement238);
            DeviceTile10.Elements.Add(tileItemElement239);
            DeviceTile10.Elements.Add(tileItemElement240);
            DeviceTile10.Elements.Add(tileItemElement241);
            DeviceTile10.Elements.Add(tileItemElement242);
            DeviceTile10.Elements.Add(tileItemElement243);
            DeviceTile10.Elements.Add(tileItemElement244);
            DeviceTile10.Id = 33;
            DeviceTile10.ItemSize = TileItemSize.Large;
            DeviceTile10.Name = ResourceStrings.GetString(60636);
            // 
            // groupThirtyOneB
            // 
            groupThirtyOneB.Items.Add(itemThirtyOneB);
            groupThirtyOneB.Name = ResourceStrings.GetString(60671);
            // 
            // itemThirtyOneB
            // 
            itemThirtyOneB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemThirtyOneB.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            itemThirtyOneB.AppearanceItem.Normal.Options.UseBackColor = true;
            itemThirtyOneB.AppearanceItem.Normal.Options.UseForeColor = true;
            itemThirtyOneB.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement245, ResourceStrings.GetString(61187));
            tileItemElement245.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement245.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement246, ResourceStrings.GetString(61200));
            tileItemElement246.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement246.TextLocation = new System.Drawing.Point(-40, 94);
            resources.ApplyResources(tileItemElement247, ResourceStrings.GetString(61229));
            tileItemElement247.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement247.TextLocation = new System.Drawing.Point(-40, 120);
            tileItemElement248.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement248.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(tileItemElement248, ResourceStrings.GetString(61242));
            tileItemElement248.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement248.TextLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement249, ResourceStrings.GetString(61271));
            tileItemElement249.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement249.TextLocation = new System.Drawing.Point(0, 266);
            tileItemElement250.ImageOptions.Image = welrizo.Properties.Resources.status_warning_background_120x28;
            tileItemElement250.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement250.ImageOptions.ImageLocation = new System.Drawing.Point(0, 260);
            resources.ApplyResources(tileItemElement250, ResourceStrings.GetString(61284));
            tileItemElement250.TextAlignment = TileItemContentAlignment.TopCenter;
            itemThirtyOneB.Elements.Add(tileItemElement245);
            itemThirtyOneB.Elements.Add(tileItemElement246);
            itemThirtyOneB.Elements.Add(tileItemElement247);
            itemThirtyOneB.Elements.Add(tileItemElement248);
            itemThirtyOneB.Elements.Add(tileItemElement249);
            itemThirtyOneB.Elements.Add(tileItemElement250);
            itemThirtyOneB.Id = 45;
            itemThirtyOneB.ItemSize = TileItemSize.Large;
            itemThirtyOneB.Name = ResourceStrings.GetString(61297);
            itemThirtyOneB.ItemClick += new TileItemClickEventHandler(OnEditPollutionValueClick);
            // 
            // groupThirtyOneC
            // 
            groupThirtyOneC.Items.Add(MessageTile9);
            groupThirtyOneC.Name = ResourceStrings.GetString(61331);
            // 
            // MessageTile9
            // 
            MessageTile9.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            MessageTile9.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            MessageTile9.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            MessageTile9.AppearanceItem.Normal.Options.UseBackColor = true;
            MessageTile9.AppearanceItem.Normal.Options.UseBorderColor = true;
            MessageTile9.AppearanceItem.Normal.Options.UseForeColor = true;
            MessageTile9.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement251, ResourceStrings.GetString(61351));
            tileItemElement251.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement251.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement252, ResourceStrings.GetString(61364));
            tileItemElement252.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement252.TextLocation = new System.Drawing.Point(40, 60);
            MessageTile9.Elements.Add(tileItemElement251);
            MessageTile9.Elements.Add(tileItemElement252);
            MessageTile9.Id = 46;
            MessageTile9.ItemSize = TileItemSize.Large;
            MessageTile9.Name = ResourceStrings.GetString(61377);
            // 
            // groupSevenD
            // 
            groupSevenD.Name = ResourceStrings.GetString(61412);
            // 
            // groupSevenE
            // 
            groupSevenE.Name = ResourceStrings.GetString(61417);
            // 
            // tileControlSeven
            // 
            tileControlSeven.AllowDrag = false;
            resources.ApplyResources(tileControlSeven, ResourceStrings.GetString(61438));
            tileControlSeven.Groups.Add(groupSevenE);
            tileControlSeven.Groups.Add(groupSevenD);
            tileControlSeven.Name = ResourceStrings.GetString(61438);
            // 
            // groupNineA
            // 
            groupNineA.Items.Add(itemNineA);
            groupNineA.Name = ResourceStrings.GetString(60929);
            // 
            // itemNineA
            // 
            itemNineA.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            itemNineA.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            itemNineA.AppearanceItem.Normal.Options.UseBackColor = true;
            itemNineA.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemNineA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(60944))));
            resources.ApplyResources(tileItemElement253, ResourceStrings.GetString(60999));
            tileItemElement253.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement253.TextLocation = new System.Drawing.Point(0, 20);
            tileItemElement254.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(61012))));
            tileItemElement254.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            resources.ApplyResources(tileItemElement254, ResourceStrings.GetString(61027));
            itemNineA.Elements.Add(tileItemElement253);
            itemNineA.Elements.Add(tileItemElement254);
            itemNineA.Id = 53;
            itemNineA.ItemSize = TileItemSize.Wide;
            itemNineA.Name = ResourceStrings.GetString(61040);
            itemNineA.Tag = ResourceStrings.GetString(61079);
            // 
            // itemSixB
            // 
            itemSixB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemSixB.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemSixB.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            itemSixB.AppearanceItem.Normal.Options.UseBackColor = true;
            itemSixB.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemSixB.AppearanceItem.Normal.Options.UseForeColor = true;
            itemSixB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(61076))));
            resources.ApplyResources(tileItemElement255, ResourceStrings.GetString(61098));
            tileItemElement255.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement255.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement256, ResourceStrings.GetString(61127));
            tileItemElement256.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement256.TextLocation = new System.Drawing.Point(-40, 180);
            resources.ApplyResources(tileItemElement257, ResourceStrings.GetString(61140));
            tileItemElement257.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement257.TextLocation = new System.Drawing.Point(-40, 120);
            resources.ApplyResources(tileItemElement258, ResourceStrings.GetString(61153));
            tileItemElement258.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement258.TextLocation = new System.Drawing.Point(-40, 94);
            resources.ApplyResources(tileItemElement259, ResourceStrings.GetString(61182));
            tileItemElement259.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement259.TextLocation = new System.Drawing.Point(-40, 154);
            itemSixB.Elements.Add(tileItemElement255);
            itemSixB.Elements.Add(tileItemElement256);
            itemSixB.Elements.Add(tileItemElement257);
            itemSixB.Elements.Add(tileItemElement258);
            itemSixB.Elements.Add(tileItemElement259);
            itemSixB.Id = 45;
            itemSixB.ItemSize = TileItemSize.Large;
            itemSixB.Name = ResourceStrings.GetString(37131);
            // 
            // itemSixF
            // 
            itemSixF.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemSixF.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemSixF.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            itemSixF.AppearanceItem.Normal.Options.UseBackColor = true;
            itemSixF.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemSixF.AppearanceItem.Normal.Options.UseForeColor = true;
            itemSixF.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            resources.ApplyResources(tileItemElement260, ResourceStrings.GetString(37137));
            tileItemElement260.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement260.TextLocation = new System.Drawing.Point(40, 25);
            resources.ApplyResources(tileItemElement261, ResourceStrings.GetString(37166));
            tileItemElement261.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement261.TextLocation = new System.Drawing.Point(40, 60);
            itemSixF.Elements.Add(tileItemElement260);
            itemSixF.Elements.Add(tileItemElement261);
            itemSixF.Id = 49;
            itemSixF.ItemSize = TileItemSize.Large;
            itemSixF.Name = ResourceStrings.GetString(37179);
            // 
            // itemSevenD
            // 
            itemSevenD.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemSevenD.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemSevenD.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            itemSevenD.AppearanceItem.Normal.Options.UseBackColor = true;
            itemSevenD.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemSevenD.AppearanceItem.Normal.Options.UseForeColor = true;
            itemSevenD.BackgroundImage = welrizo.Properties.Resources.tile_background720x360;
            itemSevenD.BorderVisibility = TileItemBorderVisibility.Never;
            tileItemElement262.ImageOptions.Image = welrizo.Properties.Resources.WELRIZO_Standalone;
            tileItemElement262.ImageOptions.ImageAlignment = TileItemContentAlignment.MiddleCenter;
            tileItemElement262.ImageOptions.ImageLocation = new System.Drawing.Point(40, 0);
            resources.ApplyResources(tileItemElement262, ResourceStrings.GetString(37185));
            tileItemElement263.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement263.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(37214))));
            tileItemElement263.ImageOptions.ImageLocation = new System.Drawing.Point(517, 90);
            tileItemElement263.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement263.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement263, ResourceStrings.GetString(37224));
            tileItemElement264.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement264.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(37253))));
            tileItemElement264.ImageOptions.ImageLocation = new System.Drawing.Point(556, 90);
            tileItemElement264.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement264.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement264, ResourceStrings.GetString(37279));
            tileItemElement265.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement265.ImageOptions.ImageIndex = ((int)(resources.GetObject(ResourceStrings.GetString(37292))));
            tileItemElement265.ImageOptions.ImageLocation = new System.Drawing.Point(595, 90);
            tileItemElement265.ImageOptions.ImageScaleMode = TileItemImageScaleMode.Squeeze;
            tileItemElement265.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(tileItemElement265, ResourceStrings.GetString(37318));
            resources.ApplyResources(tileItemElement266, ResourceStrings.GetString(37331));
            tileItemElement266.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement266.TextLocation = new System.Drawing.Point(30, 30);
            resources.ApplyResources(tileItemElement267, ResourceStrings.GetString(37344));
            tileItemElement267.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement267.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement268.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement268.ImageOptions.ImageLocation = new System.Drawing.Point(154, 148);
            resources.ApplyResources(tileItemElement268, ResourceStrings.GetString(37373));
            tileItemElement269.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement269.ImageOptions.ImageLocation = new System.Drawing.Point(236, 148);
            resources.ApplyResources(tileItemElement269, ResourceStrings.GetString(36874));
            tileItemElement270.ImageOptions.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement270.ImageOptions.ImageLocation = new System.Drawing.Point(512, 146);
            resources.ApplyResources(tileItemElement270, ResourceStrings.GetString(36903));
            itemSevenD.Elements.Add(tileItemElement262);
            itemSevenD.Elements.Add(tileItemElement263);
            itemSevenD.Elements.Add(tileItemElement264);
            itemSevenD.Elements.Add(tileItemElement265);
            itemSevenD.Elements.Add(tileItemElement266);
            itemSevenD.Elements.Add(tileItemElement267);
            itemSevenD.Elements.Add(tileItemElement268);
            itemSevenD.Elements.Add(tileItemElement269);
            itemSevenD.Elements.Add(tileItemElement270);
            itemSevenD.Id = 61;
            itemSevenD.ItemSize = TileItemSize.Wide;
            itemSevenD.Name = ResourceStrings.GetString(36916);
            // 
            // itemSevenE
            // 
            itemSevenE.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            itemSevenE.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            itemSevenE.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            itemSevenE.AppearanceItem.Normal.Options.UseBackColor = true;
            itemSevenE.AppearanceItem.Normal.Options.UseBorderColor = true;
            itemSevenE.AppearanceItem.Normal.Options.UseForeColor = true;
            itemSevenE.BackgroundImage = welrizo.Properties.Resources.tile_background_360x360;
            itemSevenE.BorderVisibility = TileItemBorderVisibility.Never;
            resources.ApplyResources(tileItemElement271, ResourceStrings.GetString(36922));
            tileItemElement271.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement271.TextLocation = new System.Drawing.Point(0, 25);
            tileItemElement272.ImageOptions.Image = welrizo.Properties.Resources.rl_network160x120;
            tileItemElement272.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement272.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            resources.ApplyResources(tileItemElement272, ResourceStrings.GetString(36951));
            tileItemElement273.ImageOptions.Image = welrizo.Properties.Resources.status_ok_background_120x28;
            tileItemElement273.ImageOptions.ImageAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement273.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            resources.ApplyResources(tileItemElement273, ResourceStrings.GetString(36964));
            resources.ApplyResources(tileItemElement274, ResourceStrings.GetString(36977));
            tileItemElement274.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement274.TextLocation = new System.Drawing.Point(0, 186);
            resources.ApplyResources(tileItemElement275, ResourceStrings.GetString(37006));
            tileItemElement275.TextAlignment = TileItemContentAlignment.TopCenter;
            tileItemElement275.TextLocation = new System.Drawing.Point(0, 212);
            resources.ApplyResources(tileItemElement276, ResourceStrings.GetString(37019));
            tileItemElement276.TextAlignment = TileItemContentAlignment.TopLeft;
            tileItemElement276.TextLocation = new System.Drawing.Point(30, 300);
            resources.ApplyResources(tileItemElement277, ResourceStrings.GetString(37032));
            tileItemElement277.TextAlignment = TileItemContentAlignment.TopRight;
            tileItemElement277.TextLocation = new System.Drawing.Point(-40, 300);
            itemSevenE.Elements.Add(tileItemElement271);
            itemSevenE.Elements.Add(tileItemElement272);
            itemSevenE.Elements.Add(tileItemElement273);
            itemSevenE.Elements.Add(tileItemElement274);
            itemSevenE.Elements.Add(tileItemElement275);
            itemSevenE.Elements.Add(tileItemElement276);
            itemSevenE.Elements.Add(tileItemElement277);
            itemSevenE.Id = 64;
            itemSevenE.ItemSize = TileItemSize.Medium;
            itemSevenE.Name = ResourceStrings.GetString(37061);
            // 
            // groupTwelveD
            // 
            groupTwelveD.Name = ResourceStrings.GetString(37067);
            // 
            // itemTwelveE
            // 
            resources.ApplyResources(tileItemElement278, ResourceStrings.GetString(37087));
            itemTwelveE.Elements.Add(tileItemElement278);
            itemTwelveE.Id = 49;
            itemTwelveE.ItemSize = TileItemSize.Small;
            itemTwelveE.Name = ResourceStrings.GetString(37100);
            // 
            // labelThirtyG
            // 
            labelThirtyG.Appearance.Font = ((System.Drawing.Font)(resources.GetObject(ResourceStrings.GetString(37106))));
            labelThirtyG.Appearance.Options.UseFont = true;
            labelThirtyG.BorderStyle = BorderStyles.NoBorder;
            resources.ApplyResources(labelThirtyG, ResourceStrings.GetString(37652));
            labelThirtyG.Name = ResourceStrings.GetString(37652);
            // 
            // ucOnline
            // 
            resources.ApplyResources(this, ResourceStrings.GetString(37670));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(navigationFrame);
            this.Name = ResourceStrings.GetString(37664);
            ((System.ComponentModel.ISupportInitialize)navigationFrame).EndInit();
            navigationFrame.ResumeLayout(false);
            pageStandalone.ResumeLayout(false);
            pageStart.ResumeLayout(false);
            pageSetup.ResumeLayout(false);
            pageLog.ResumeLayout(false);
            pageLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textThirtyB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textThirtyA.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comPortEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textSendInput.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textStatusInput.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageModeCombo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoStatus.Properties).EndInit();
            pageNetwork.ResumeLayout(false);
            pageTiles.ResumeLayout(false);
            pageThree.ResumeLayout(false);
            pageFour.ResumeLayout(false);
            pageFive.ResumeLayout(false);
            pageSix.ResumeLayout(false);
            pageSix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboDevices.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xyDiagram1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)series1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lineSeriesView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)series2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartMain).EndInit();
            pageTen.ResumeLayout(false);
            pageEleven.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlLog).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewLog).EndInit();
            pageTwelve.ResumeLayout(false);
            pageThirtyOne.ResumeLayout(false);
            pageThirtyTwo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
