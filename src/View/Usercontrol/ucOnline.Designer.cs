#region

using DevExpress.Utils;

#endregion

namespace welrizo.View.Usercontrol
{
    public partial class ucOnline : DevExpress.XtraEditors.XtraUserControl
    {
        private void BuildLayout()
        {
            var tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            var resources =
                new System.ComponentModel.ComponentResourceManager(typeof (ucOnline));
            var tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement58 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement59 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement60 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement61 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement62 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement64 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement65 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement66 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement67 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement68 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement69 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement70 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement71 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement72 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement73 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement74 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement75 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement76 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement77 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement78 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement79 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement80 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement81 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement82 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement83 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement84 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement85 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement86 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement87 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement88 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement89 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement90 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement91 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement92 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement93 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement94 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement95 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement96 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement97 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement98 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement99 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement100 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement101 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement102 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement103 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement104 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement105 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement106 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement107 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement108 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement109 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement110 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement111 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement112 = new DevExpress.XtraEditors.TileItemElement();
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var superToolTip2 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            var tileItemElement113 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement114 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement115 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement116 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement117 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement118 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement119 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement120 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement121 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement122 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement123 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement124 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement125 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement126 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement127 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement128 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement129 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement130 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement131 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement132 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement133 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement134 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement135 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement136 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement137 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement138 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement139 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement140 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement141 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement142 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement143 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement144 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement145 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement146 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement147 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement148 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement149 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement150 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement151 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement152 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement153 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement154 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement155 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement156 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement157 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement158 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement159 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement160 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement161 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement162 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement163 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement164 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement165 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement166 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement167 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement168 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement169 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement170 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement171 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement172 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement173 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement174 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement175 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement176 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement177 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement178 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement179 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement180 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement181 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement182 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement183 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement184 = new DevExpress.XtraEditors.TileItemElement();
            var xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            var series1 = new DevExpress.XtraCharts.Series();
            var lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            var series2 = new DevExpress.XtraCharts.Series();
            var lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            var tileItemElement185 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement186 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement187 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement188 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement189 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement190 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement191 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement192 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement193 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement194 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement195 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement196 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement197 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement198 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement199 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement200 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement201 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement202 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement205 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement206 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement207 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement208 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement209 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement210 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement211 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement212 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement213 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement214 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement215 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement216 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement217 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement218 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement219 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement220 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement221 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement222 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement223 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement224 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement225 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement226 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement227 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement228 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement229 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement230 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement231 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement232 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement233 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement234 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement235 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement236 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement237 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement238 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement239 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement240 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement241 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement242 = new DevExpress.XtraEditors.TileItemElement();
            var tileItemElement243 = new DevExpress.XtraEditors.TileItemElement();
            navigationFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            pageSecond = new DevExpress.XtraBars.Navigation.NavigationPage();
            deviceListLabel = new DevExpress.XtraEditors.LabelControl();
            standaloneTileControl = new DevExpress.XtraEditors.TileControl();
            standaloneGroup = new DevExpress.XtraEditors.TileGroup();
            primaryDeviceTile = new DevExpress.XtraEditors.TileItem();
            standaloneItemSecondary = new DevExpress.XtraEditors.TileItem();
            standaloneGroupSecondary = new DevExpress.XtraEditors.TileGroup();
            modeTile = new DevExpress.XtraEditors.TileItem();
            inputTile = new DevExpress.XtraEditors.TileItem();
            standaloneItemImage = new DevExpress.XtraEditors.TileItem();
            lockTile = new DevExpress.XtraEditors.TileItem();
            outputTile = new DevExpress.XtraEditors.TileItem();
            standaloneItemE = new DevExpress.XtraEditors.TileItem();
            standaloneItemF = new DevExpress.XtraEditors.TileItem();
            channelTile = new DevExpress.XtraEditors.TileItem();
            deviceStatusItem = new DevExpress.XtraEditors.TileItem();
            menuPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            infoCaptionLabel = new DevExpress.XtraEditors.LabelControl();
            infoTileControl = new DevExpress.XtraEditors.TileControl();
            infoGroupB = new DevExpress.XtraEditors.TileGroup();
            auxTileOne = new DevExpress.XtraEditors.TileItem();
            infoGroupC = new DevExpress.XtraEditors.TileGroup();
            infoItemB = new DevExpress.XtraEditors.TileItem();
            infoGroupD = new DevExpress.XtraEditors.TileGroup();
            alertTile4 = new DevExpress.XtraEditors.TileItem();
            setupPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            alertLabel = new DevExpress.XtraEditors.LabelControl();
            eventTileControl = new DevExpress.XtraEditors.TileControl();
            eventGroup = new DevExpress.XtraEditors.TileGroup();
            auxTileTwo = new DevExpress.XtraEditors.TileItem();
            eventGroupB = new DevExpress.XtraEditors.TileGroup();
            eventItemB = new DevExpress.XtraEditors.TileItem();
            eventGroupC = new DevExpress.XtraEditors.TileGroup();
            alertTile5 = new DevExpress.XtraEditors.TileItem();
            logPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            eventButton = new DevExpress.XtraEditors.SimpleButton();
            zoomOutButton = new DevExpress.XtraEditors.SimpleButton();
            panLeftButton = new DevExpress.XtraEditors.SimpleButton();
            panRightButton = new DevExpress.XtraEditors.SimpleButton();
            resetButton = new DevExpress.XtraEditors.SimpleButton();
            startButton = new DevExpress.XtraEditors.SimpleButton();
            stopButton = new DevExpress.XtraEditors.SimpleButton();
            pauseButton = new DevExpress.XtraEditors.SimpleButton();
            stepButton = new DevExpress.XtraEditors.SimpleButton();
            closeButton = new DevExpress.XtraEditors.SimpleButton();
            helpButton = new DevExpress.XtraEditors.SimpleButton();
            settingsButton = new DevExpress.XtraEditors.SimpleButton();
            toggleButton = new DevExpress.XtraEditors.SimpleButton();
            printButton = new DevExpress.XtraEditors.SimpleButton();
            statusLabel = new DevExpress.XtraEditors.LabelControl();
            filterEdit = new DevExpress.XtraEditors.TextEdit();
            backLabel = new DevExpress.XtraEditors.LabelControl();
            addressEdit = new DevExpress.XtraEditors.TextEdit();
            addressLabel = new DevExpress.XtraEditors.LabelControl();
            nameEdit = new DevExpress.XtraEditors.TextEdit();
            typeComboBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            typeLabel = new DevExpress.XtraEditors.LabelControl();
            statusMemo2 = new DevExpress.XtraEditors.MemoEdit();
            zoomInButton = new DevExpress.XtraEditors.SimpleButton();
            applyButton = new DevExpress.XtraEditors.SimpleButton();
            backButton = new DevExpress.XtraEditors.SimpleButton();
            connectButton = new DevExpress.XtraEditors.SimpleButton();
            scanButton = new DevExpress.XtraEditors.SimpleButton();
            saveButton = new DevExpress.XtraEditors.SimpleButton();
            networkPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            historyTileControl = new DevExpress.XtraEditors.TileControl();
            deviceGroup = new DevExpress.XtraEditors.TileGroup();
            networkOverviewPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            labelDeviceA = new DevExpress.XtraEditors.LabelControl();
            networkOverviewTileControl = new DevExpress.XtraEditors.TileControl();
            networkOverviewGroup = new DevExpress.XtraEditors.TileGroup();
            networkOverviewItemMain = new DevExpress.XtraEditors.TileItem();
            networkOverviewGroupSecondary = new DevExpress.XtraEditors.TileGroup();
            networkOverviewItemSecondary = new DevExpress.XtraEditors.TileItem();
            dataGroup = new DevExpress.XtraEditors.TileGroup();
            alertTile1 = new DevExpress.XtraEditors.TileItem();
            devicesPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            infoLabel = new DevExpress.XtraEditors.LabelControl();
            devicesTileControl = new DevExpress.XtraEditors.TileControl();
            devicesGroup = new DevExpress.XtraEditors.TileGroup();
            devicesItemMain = new DevExpress.XtraEditors.TileItem();
            devicesGroupSecondary = new DevExpress.XtraEditors.TileGroup();
            alarmTile = new DevExpress.XtraEditors.TileItem();
            dataGroupB = new DevExpress.XtraEditors.TileGroup();
            counterTile = new DevExpress.XtraEditors.TileItem();
            dataGroupD = new DevExpress.XtraEditors.TileGroup();
            alertTile2 = new DevExpress.XtraEditors.TileItem();
            connectedPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            labelDeviceC = new DevExpress.XtraEditors.LabelControl();
            connectedTileControl = new DevExpress.XtraEditors.TileControl();
            connectedGroup = new DevExpress.XtraEditors.TileGroup();
            connectedItemMain = new DevExpress.XtraEditors.TileItem();
            connectedGroupSecondary = new DevExpress.XtraEditors.TileGroup();
            connectedItemSecondary = new DevExpress.XtraEditors.TileItem();
            dataGroupC = new DevExpress.XtraEditors.TileGroup();
            alertTile3 = new DevExpress.XtraEditors.TileItem();
            overviewPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            footerLabel = new DevExpress.XtraEditors.LabelControl();
            overviewTileControl = new DevExpress.XtraEditors.TileControl();
            overviewGroup = new DevExpress.XtraEditors.TileGroup();
            fifthDeviceTile = new DevExpress.XtraEditors.TileItem();
            overviewGroupSecondary = new DevExpress.XtraEditors.TileGroup();
            overviewItemSecondary = new DevExpress.XtraEditors.TileItem();
            infoGroup = new DevExpress.XtraEditors.TileGroup();
            alertTile6 = new DevExpress.XtraEditors.TileItem();
            logsPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            deviceSelectCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            trendChart = new DevExpress.XtraCharts.ChartControl();
            headerLabel = new System.Windows.Forms.Label();
            refreshButton = new DevExpress.XtraEditors.SimpleButton();
            clearButton = new DevExpress.XtraEditors.SimpleButton();
            exportButton = new DevExpress.XtraEditors.SimpleButton();
            historyPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            historyLabel = new DevExpress.XtraEditors.LabelControl();
            historyTileControl2 = new DevExpress.XtraEditors.TileControl();
            historyGroup = new DevExpress.XtraEditors.TileGroup();
            historyItem = new DevExpress.XtraEditors.TileItem();
            historyGroupB = new DevExpress.XtraEditors.TileGroup();
            channelTextTile = new DevExpress.XtraEditors.TileItem();
            historyGroupC = new DevExpress.XtraEditors.TileGroup();
            alertTile7 = new DevExpress.XtraEditors.TileItem();
            gridPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            deviceGrid = new DevExpress.XtraGrid.GridControl();
            deviceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            selectPage = new DevExpress.XtraBars.Navigation.NavigationPage();
            labelDeviceH = new DevExpress.XtraEditors.LabelControl();
            selectTileControl = new DevExpress.XtraEditors.TileControl();
            selectGroup = new DevExpress.XtraEditors.TileGroup();
            selectItem = new DevExpress.XtraEditors.TileItem();
            selectGroupB = new DevExpress.XtraEditors.TileGroup();
            selectItemB = new DevExpress.XtraEditors.TileItem();
            selectItemC = new DevExpress.XtraEditors.TileItem();
            selectGroupC = new DevExpress.XtraEditors.TileGroup();
            alertTile8 = new DevExpress.XtraEditors.TileItem();
            alertGroup = new DevExpress.XtraEditors.TileGroup();
            alertGroupB = new DevExpress.XtraEditors.TileGroup();
            alertTileControl = new DevExpress.XtraEditors.TileControl();
            eventGroupD = new DevExpress.XtraEditors.TileGroup();
            eventItemD = new DevExpress.XtraEditors.TileItem();
            dataItemSecondary = new DevExpress.XtraEditors.TileItem();
            dataItemF = new DevExpress.XtraEditors.TileItem();
            alertItem = new DevExpress.XtraEditors.TileItem();
            alertItemB = new DevExpress.XtraEditors.TileItem();
            selectGroupD = new DevExpress.XtraEditors.TileGroup();
            selectItemE = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize) (navigationFrame)).BeginInit();
            navigationFrame.SuspendLayout();
            pageSecond.SuspendLayout();
            menuPage.SuspendLayout();
            setupPage.SuspendLayout();
            logPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (filterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (addressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (typeComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (statusMemo2.Properties)).BeginInit();
            networkPage.SuspendLayout();
            networkOverviewPage.SuspendLayout();
            devicesPage.SuspendLayout();
            connectedPage.SuspendLayout();
            overviewPage.SuspendLayout();
            logsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (deviceSelectCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (trendChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (lineSeriesView2)).BeginInit();
            historyPage.SuspendLayout();
            gridPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (deviceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (deviceGridView)).BeginInit();
            selectPage.SuspendLayout();
            SuspendLayout();
            // 
            // navigationFrame
            // 
            navigationFrame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.False;
            navigationFrame.Appearance.BackColor = System.Drawing.Color.White;
            navigationFrame.Appearance.Options.UseBackColor = true;
            navigationFrame.Controls.Add(pageSecond);
            navigationFrame.Controls.Add(menuPage);
            navigationFrame.Controls.Add(setupPage);
            navigationFrame.Controls.Add(logPage);
            navigationFrame.Controls.Add(networkPage);
            navigationFrame.Controls.Add(networkOverviewPage);
            navigationFrame.Controls.Add(devicesPage);
            navigationFrame.Controls.Add(connectedPage);
            navigationFrame.Controls.Add(overviewPage);
            navigationFrame.Controls.Add(logsPage);
            navigationFrame.Controls.Add(historyPage);
            navigationFrame.Controls.Add(gridPage);
            navigationFrame.Controls.Add(selectPage);
            navigationFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            navigationFrame.Location = new System.Drawing.Point(0, 0);
            navigationFrame.Name = StringTable.LookupString(6620);
            navigationFrame.Pages.AddRange(
                new DevExpress.XtraBars.Navigation.NavigationPageBase[]
                    {
                        logPage,
                        networkPage,
                        pageSecond,
                        networkOverviewPage,
                        menuPage,
                        setupPage,
                        devicesPage,
                        connectedPage,
                        overviewPage,
                        logsPage,
                        historyPage,
                        gridPage,
                        selectPage
                    });
            navigationFrame.SelectedPage = pageSecond;
            navigationFrame.Size = new System.Drawing.Size(1190, 742);
            navigationFrame.TabIndex = 6;
            // 
            // pageSecond
            // 
            pageSecond.Caption = StringTable.LookupString(6442);
            pageSecond.Controls.Add(deviceListLabel);
            pageSecond.Controls.Add(standaloneTileControl);
            pageSecond.Name = StringTable.LookupString(6442);
            pageSecond.Size = new System.Drawing.Size(1190, 742);
            // 
            // deviceListLabel
            // 
            deviceListLabel.AllowHtmlString = true;
            deviceListLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            deviceListLabel.Location = new System.Drawing.Point(21, 520);
            deviceListLabel.Name = StringTable.LookupString(6415);
            deviceListLabel.Size = new System.Drawing.Size(184, 13);
            deviceListLabel.TabIndex = 6;
            deviceListLabel.Text = StringTable.LookupString(6420);
            deviceListLabel.Visible = false;
            deviceListLabel.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // standaloneTileControl
            // 
            standaloneTileControl.AllowDrag = false;
            standaloneTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            standaloneTileControl.Groups.Add(standaloneGroup);
            standaloneTileControl.Groups.Add(standaloneGroupSecondary);
            standaloneTileControl.IndentBetweenGroups = 0;
            standaloneTileControl.IndentBetweenItems = 0;
            standaloneTileControl.ItemPadding = new System.Windows.Forms.Padding(8, 6, 8, 6);
            standaloneTileControl.ItemSize = 150;
            standaloneTileControl.Location = new System.Drawing.Point(0, 0);
            standaloneTileControl.MaxId = 46;
            standaloneTileControl.Name = StringTable.LookupString(6310);
            standaloneTileControl.Size = new System.Drawing.Size(1190, 550);
            standaloneTileControl.TabIndex = 1;
            standaloneTileControl.Text = StringTable.LookupString(6320);
            standaloneTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelAuthenticate);
            // 
            // standaloneGroup
            // 
            standaloneGroup.Items.Add(primaryDeviceTile);
            standaloneGroup.Items.Add(standaloneItemSecondary);
            standaloneGroup.Name = StringTable.LookupString(6279);
            standaloneGroup.Text = StringTable.LookupString(6296);
            // 
            // primaryDeviceTile
            // 
            primaryDeviceTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            primaryDeviceTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            primaryDeviceTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            primaryDeviceTile.AppearanceItem.Normal.Options.UseBackColor = true;
            primaryDeviceTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            primaryDeviceTile.AppearanceItem.Normal.Options.UseForeColor = true;
            primaryDeviceTile.BackgroundImage = global::welrizo.Properties.Resources.Bitmap144;
            tileItemElement1.Text = StringTable.LookupString(6376);
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement1.TextLocation = new System.Drawing.Point(0, 30);
            tileItemElement4.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.ImageOptions.ImageLocation = new System.Drawing.Point(0, -40);
            tileItemElement4.Text = "tileItemElement2";
            ((DevExpress.Utils.ImageOptions)(tileItemElement7.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(6398))));
            tileItemElement7.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement7.ImageOptions.ImageLocation = new System.Drawing.Point(0, -70);
            tileItemElement7.Text = "tileItemElement3";
            tileItemElement10.Text = StringTable.LookupString(6351);
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement10.TextLocation = new System.Drawing.Point(0, -78);
            tileItemElement13.Text = StringTable.LookupString(6181);
            tileItemElement13.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement13.TextLocation = new System.Drawing.Point(20, 230);
            tileItemElement16.Text = StringTable.LookupString(6147);
            tileItemElement16.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement16.TextLocation = new System.Drawing.Point(-32, 230);
            primaryDeviceTile.Elements.Add(tileItemElement1);
            primaryDeviceTile.Elements.Add(tileItemElement4);
            primaryDeviceTile.Elements.Add(tileItemElement7);
            primaryDeviceTile.Elements.Add(tileItemElement10);
            primaryDeviceTile.Elements.Add(tileItemElement13);
            primaryDeviceTile.Elements.Add(tileItemElement16);
            primaryDeviceTile.Id = 33;
            primaryDeviceTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            primaryDeviceTile.Name = StringTable.LookupString(6247);
            // 
            // standaloneItemSecondary
            // 
            standaloneItemSecondary.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            standaloneItemSecondary.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            standaloneItemSecondary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            standaloneItemSecondary.AppearanceItem.Normal.Options.UseBackColor = true;
            standaloneItemSecondary.AppearanceItem.Normal.Options.UseBorderColor = true;
            standaloneItemSecondary.AppearanceItem.Normal.Options.UseForeColor = true;
            tileItemElement18.Text = StringTable.LookupString(6258);
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement18.TextLocation = new System.Drawing.Point(20, 20);
            standaloneItemSecondary.Elements.Add(tileItemElement18);
            standaloneItemSecondary.Id = 44;
            standaloneItemSecondary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            standaloneItemSecondary.Name = StringTable.LookupString(6219);
            // 
            // standaloneGroupSecondary
            // 
            standaloneGroupSecondary.Items.Add(modeTile);
            standaloneGroupSecondary.Items.Add(inputTile);
            standaloneGroupSecondary.Items.Add(standaloneItemImage);
            standaloneGroupSecondary.Items.Add(lockTile);
            standaloneGroupSecondary.Items.Add(outputTile);
            standaloneGroupSecondary.Items.Add(standaloneItemE);
            standaloneGroupSecondary.Items.Add(standaloneItemF);
            standaloneGroupSecondary.Items.Add(channelTile);
            standaloneGroupSecondary.Items.Add(deviceStatusItem);
            standaloneGroupSecondary.Name = StringTable.LookupString(6230);
            standaloneGroupSecondary.Text = StringTable.LookupString(7078);
            // 
            // modeTile
            // 
            modeTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            modeTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            modeTile.AppearanceItem.Normal.Options.UseBackColor = true;
            modeTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            modeTile.BackgroundImage = global::welrizo.Properties.Resources.Bitmap143;
            tileItemElement21.Text = StringTable.LookupString(7089);
            tileItemElement21.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement21.TextLocation = new System.Drawing.Point(0, 12);
            ((DevExpress.Utils.ImageOptions)(tileItemElement24.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7056))));
            tileItemElement24.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement24.ImageOptions.ImageLocation = new System.Drawing.Point(0, 32);
            tileItemElement24.Text = "tileItemElement24";
            ((DevExpress.Utils.ImageOptions)(tileItemElement25.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7136))));
            tileItemElement25.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement25.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            tileItemElement25.Text = "tileItemElement25";
            tileItemElement27.Text = StringTable.LookupString(7152);
            tileItemElement27.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement27.TextLocation = new System.Drawing.Point(0, 90);
            modeTile.Elements.Add(tileItemElement21);
            modeTile.Elements.Add(tileItemElement24);
            modeTile.Elements.Add(tileItemElement25);
            modeTile.Elements.Add(tileItemElement27);
            modeTile.Id = 34;
            modeTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            modeTile.Name = StringTable.LookupString(7133);
            modeTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileSelectPage1);
            // 
            // inputTile
            // 
            inputTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            inputTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            inputTile.AppearanceItem.Normal.Options.UseBackColor = true;
            inputTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            inputTile.BackgroundImage =
                ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(6958))));
            tileItemElement29.Text = StringTable.LookupString(6917);
            tileItemElement29.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement29.TextLocation = new System.Drawing.Point(0, 12);
            ((DevExpress.Utils.ImageOptions)(tileItemElement30.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7035))));
            tileItemElement30.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement30.ImageOptions.ImageLocation = new System.Drawing.Point(0, 28);
            tileItemElement30.Text = "tileItemElement30";
            ((DevExpress.Utils.ImageOptions)(tileItemElement33.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(6987))));
            tileItemElement33.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement33.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            tileItemElement33.Text = "tileItemElement33";
            tileItemElement36.Text = StringTable.LookupString(7003);
            tileItemElement36.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement36.TextLocation = new System.Drawing.Point(0, 90);
            inputTile.Elements.Add(tileItemElement29);
            inputTile.Elements.Add(tileItemElement30);
            inputTile.Elements.Add(tileItemElement33);
            inputTile.Elements.Add(tileItemElement36);
            inputTile.Id = 35;
            inputTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            inputTile.Name = StringTable.LookupString(6828);
            inputTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileSelectPage3);
            // 
            // standaloneItemImage
            // 
            standaloneItemImage.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            standaloneItemImage.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            standaloneItemImage.AppearanceItem.Normal.Options.UseBackColor = true;
            standaloneItemImage.AppearanceItem.Normal.Options.UseBorderColor = true;
            standaloneItemImage.BackgroundImage =
                ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(6843))));
            tileItemElement37.Text = StringTable.LookupString(6895);
            tileItemElement37.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement37.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement38.Text = StringTable.LookupString(6849);
            tileItemElement38.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement38.TextLocation = new System.Drawing.Point(0, 34);
            ((DevExpress.Utils.ImageOptions)(tileItemElement39.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(6664))));
            tileItemElement39.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement39.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            tileItemElement39.Text = "tileItemElement39";
            tileItemElement40.Text = StringTable.LookupString(6680);
            tileItemElement40.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement40.TextLocation = new System.Drawing.Point(0, 90);
            standaloneItemImage.Elements.Add(tileItemElement37);
            standaloneItemImage.Elements.Add(tileItemElement38);
            standaloneItemImage.Elements.Add(tileItemElement39);
            standaloneItemImage.Elements.Add(tileItemElement40);
            standaloneItemImage.Id = 36;
            standaloneItemImage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            standaloneItemImage.Name = StringTable.LookupString(6767);
            // 
            // lockTile
            // 
            lockTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            lockTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            lockTile.AppearanceItem.Normal.Options.UseBackColor = true;
            lockTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            lockTile.BackgroundImage = global::welrizo.Properties.Resources.Bitmap143;
            tileItemElement41.Height = 20;
            tileItemElement41.Text = StringTable.LookupString(6771);
            tileItemElement41.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement41.TextLocation = new System.Drawing.Point(0, 12);
            ((DevExpress.Utils.ImageOptions)(tileItemElement42.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap155;
            tileItemElement42.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement42.ImageOptions.ImageLocation = new System.Drawing.Point(0, 32);
            tileItemElement42.Text = "tileItemElement42";
            ((DevExpress.Utils.ImageOptions)(tileItemElement43.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7610))));
            tileItemElement43.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement43.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            tileItemElement43.Text = "tileItemElement43";
            tileItemElement44.Text = StringTable.LookupString(7562);
            tileItemElement44.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement44.TextLocation = new System.Drawing.Point(0, 90);
            lockTile.Elements.Add(tileItemElement41);
            lockTile.Elements.Add(tileItemElement42);
            lockTile.Elements.Add(tileItemElement43);
            lockTile.Elements.Add(tileItemElement44);
            lockTile.Id = 37;
            lockTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            lockTile.Name = StringTable.LookupString(7569);
            lockTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileSelectPage2);
            // 
            // outputTile
            // 
            outputTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            outputTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            outputTile.AppearanceItem.Normal.Options.UseBackColor = true;
            outputTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            outputTile.BackgroundImage =
                ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(7676))));
            tileItemElement45.Text = StringTable.LookupString(7642);
            tileItemElement45.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement45.TextLocation = new System.Drawing.Point(0, 12);
            ((DevExpress.Utils.ImageOptions)(tileItemElement46.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7432))));
            tileItemElement46.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement46.ImageOptions.ImageLocation = new System.Drawing.Point(0, 28);
            tileItemElement46.Text = "tileItemElement46";
            ((DevExpress.Utils.ImageOptions)(tileItemElement49.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7448))));
            tileItemElement49.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement49.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            tileItemElement49.Text = "tileItemElement49";
            tileItemElement50.Text = StringTable.LookupString(7003);
            tileItemElement50.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement50.TextLocation = new System.Drawing.Point(0, 90);
            outputTile.Elements.Add(tileItemElement45);
            outputTile.Elements.Add(tileItemElement46);
            outputTile.Elements.Add(tileItemElement49);
            outputTile.Elements.Add(tileItemElement50);
            outputTile.Id = 39;
            outputTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            outputTile.Name = StringTable.LookupString(7528);
            outputTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileSelectPage4);
            // 
            // standaloneItemE
            // 
            standaloneItemE.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            standaloneItemE.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            standaloneItemE.AppearanceItem.Normal.Options.UseBackColor = true;
            standaloneItemE.AppearanceItem.Normal.Options.UseBorderColor = true;
            standaloneItemE.BackgroundImage =
                ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(7542))));
            tileItemElement51.Text = StringTable.LookupString(7507);
            tileItemElement51.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement51.TextLocation = new System.Drawing.Point(0, 12);
            ((DevExpress.Utils.ImageOptions)(tileItemElement52.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7346))));
            tileItemElement52.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement52.ImageOptions.ImageLocation = new System.Drawing.Point(0, 32);
            tileItemElement52.Text = "tileItemElement52";
            ((DevExpress.Utils.ImageOptions)(tileItemElement55.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7298))));
            tileItemElement55.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement55.ImageOptions.ImageLocation = new System.Drawing.Point(0, 84);
            tileItemElement55.Text = "tileItemElement55";
            tileItemElement56.Text = StringTable.LookupString(7405);
            tileItemElement56.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement56.TextLocation = new System.Drawing.Point(0, 90);
            standaloneItemE.Elements.Add(tileItemElement51);
            standaloneItemE.Elements.Add(tileItemElement52);
            standaloneItemE.Elements.Add(tileItemElement55);
            standaloneItemE.Elements.Add(tileItemElement56);
            standaloneItemE.Id = 40;
            standaloneItemE.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            standaloneItemE.Name = StringTable.LookupString(7422);
            standaloneItemE.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileSelectPage7);
            // 
            // standaloneItemF
            // 
            standaloneItemF.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            standaloneItemF.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            standaloneItemF.AppearanceItem.Normal.Options.UseBackColor = true;
            standaloneItemF.AppearanceItem.Normal.Options.UseBorderColor = true;
            standaloneItemF.BackgroundImage =
                ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(7371))));
            tileItemElement57.Text = StringTable.LookupString(7205);
            tileItemElement57.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement57.TextLocation = new System.Drawing.Point(0, 12);
            ((DevExpress.Utils.ImageOptions)(tileItemElement58.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7173))));
            tileItemElement58.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement58.ImageOptions.ImageIndex = 0;
            tileItemElement58.ImageOptions.ImageLocation = new System.Drawing.Point(-40, 38);
            tileItemElement58.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement58.ImageOptions.ImageSize = new System.Drawing.Size(40, 18);
            tileItemElement58.Text = "tileItemElement58";
            ((DevExpress.Utils.ImageOptions)(tileItemElement59.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7188))));
            tileItemElement59.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement59.ImageOptions.ImageIndex = 0;
            tileItemElement59.ImageOptions.ImageLocation = new System.Drawing.Point(-40, 64);
            tileItemElement59.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement59.ImageOptions.ImageSize = new System.Drawing.Size(40, 18);
            tileItemElement59.Text = "tileItemElement59";
            ((DevExpress.Utils.ImageOptions)(tileItemElement60.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(7271))));
            tileItemElement60.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement60.ImageOptions.ImageIndex = 0;
            tileItemElement60.ImageOptions.ImageLocation = new System.Drawing.Point(-40, 90);
            tileItemElement60.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement60.ImageOptions.ImageSize = new System.Drawing.Size(40, 18);
            tileItemElement60.Text = "tileItemElement60";
            tileItemElement61.Appearance.Normal.ForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (38)))), ((int) (((byte) (50)))), ((int) (((byte) (56)))));
            tileItemElement61.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement61.Text = StringTable.LookupString(7286);
            tileItemElement61.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement61.TextLocation = new System.Drawing.Point(28, 38);
            tileItemElement62.Appearance.Normal.ForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (38)))), ((int) (((byte) (50)))), ((int) (((byte) (56)))));
            tileItemElement62.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement62.Text = StringTable.LookupString(7241);
            tileItemElement62.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement62.TextLocation = new System.Drawing.Point(28, 64);
            tileItemElement63.Appearance.Normal.ForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (38)))), ((int) (((byte) (50)))), ((int) (((byte) (56)))));
            tileItemElement63.Appearance.Normal.Options.UseForeColor = true;
            tileItemElement63.Text = StringTable.LookupString(7238);
            tileItemElement63.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement63.TextLocation = new System.Drawing.Point(28, 90);
            standaloneItemF.Elements.Add(tileItemElement57);
            standaloneItemF.Elements.Add(tileItemElement58);
            standaloneItemF.Elements.Add(tileItemElement59);
            standaloneItemF.Elements.Add(tileItemElement60);
            standaloneItemF.Elements.Add(tileItemElement61);
            standaloneItemF.Elements.Add(tileItemElement62);
            standaloneItemF.Elements.Add(tileItemElement63);
            standaloneItemF.Id = 41;
            standaloneItemF.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            standaloneItemF.Name = StringTable.LookupString(7263);
            standaloneItemF.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileSelectPage6);
            // 
            // channelTile
            // 
            channelTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            channelTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            channelTile.AppearanceItem.Normal.ForeColor =
                System.Drawing.Color.FromArgb(((int) (((byte) (38)))), ((int) (((byte) (50)))), ((int) (((byte) (56)))));
            channelTile.AppearanceItem.Normal.Options.UseBackColor = true;
            channelTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            channelTile.AppearanceItem.Normal.Options.UseForeColor = true;
            channelTile.BackgroundImage =
                ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(8105))));
            tileItemElement64.Text = StringTable.LookupString(8074);
            tileItemElement64.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement64.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement65.Text = StringTable.LookupString(8163);
            tileItemElement65.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement65.TextLocation = new System.Drawing.Point(28, 32);
            tileItemElement66.Text = StringTable.LookupString(8187);
            tileItemElement66.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement66.TextLocation = new System.Drawing.Point(28, 48);
            tileItemElement67.Text = StringTable.LookupString(8179);
            tileItemElement67.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement67.TextLocation = new System.Drawing.Point(28, 64);
            tileItemElement68.Text = StringTable.LookupString(8139);
            tileItemElement68.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement68.TextLocation = new System.Drawing.Point(28, 80);
            tileItemElement69.Text = StringTable.LookupString(8131);
            tileItemElement69.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement69.TextLocation = new System.Drawing.Point(28, 96);
            tileItemElement70.Text = StringTable.LookupString(8155);
            tileItemElement70.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement70.TextLocation = new System.Drawing.Point(-40, 32);
            tileItemElement71.Text = StringTable.LookupString(8155);
            tileItemElement71.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement71.TextLocation = new System.Drawing.Point(-40, 48);
            tileItemElement72.Text = StringTable.LookupString(8155);
            tileItemElement72.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement72.TextLocation = new System.Drawing.Point(-40, 64);
            tileItemElement73.Text = StringTable.LookupString(8155);
            tileItemElement73.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement73.TextLocation = new System.Drawing.Point(-40, 80);
            tileItemElement74.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Left;
            tileItemElement74.Text = StringTable.LookupString(8155);
            tileItemElement74.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement74.TextLocation = new System.Drawing.Point(-40, 96);
            channelTile.Elements.Add(tileItemElement64);
            channelTile.Elements.Add(tileItemElement65);
            channelTile.Elements.Add(tileItemElement66);
            channelTile.Elements.Add(tileItemElement67);
            channelTile.Elements.Add(tileItemElement68);
            channelTile.Elements.Add(tileItemElement69);
            channelTile.Elements.Add(tileItemElement70);
            channelTile.Elements.Add(tileItemElement71);
            channelTile.Elements.Add(tileItemElement72);
            channelTile.Elements.Add(tileItemElement73);
            channelTile.Elements.Add(tileItemElement74);
            channelTile.Id = 42;
            channelTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            channelTile.Name = StringTable.LookupString(7970);
            channelTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnTileSelectPage5);
            // 
            // deviceStatusItem
            // 
            deviceStatusItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            deviceStatusItem.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            deviceStatusItem.AppearanceItem.Normal.Options.UseBackColor = true;
            deviceStatusItem.AppearanceItem.Normal.Options.UseBorderColor = true;
            deviceStatusItem.BackgroundImage = global::welrizo.Properties.Resources.Bitmap143;
            tileItemElement75.Text = StringTable.LookupString(7951);
            tileItemElement75.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement75.TextLocation = new System.Drawing.Point(0, 12);
            tileItemElement76.Text = StringTable.LookupString(8036);
            tileItemElement76.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement76.TextLocation = new System.Drawing.Point(0, 30);
            deviceStatusItem.Elements.Add(tileItemElement75);
            deviceStatusItem.Elements.Add(tileItemElement76);
            deviceStatusItem.Id = 45;
            deviceStatusItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            deviceStatusItem.Name = StringTable.LookupString(8026);
            deviceStatusItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnDeviceTileClick);
            // 
            // menuPage
            // 
            menuPage.Caption = StringTable.LookupString(7841);
            menuPage.Controls.Add(infoCaptionLabel);
            menuPage.Controls.Add(infoTileControl);
            menuPage.Name = StringTable.LookupString(7841);
            menuPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // infoCaptionLabel
            // 
            infoCaptionLabel.AllowHtmlString = true;
            infoCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            infoCaptionLabel.Location = new System.Drawing.Point(40, 480);
            infoCaptionLabel.Name = StringTable.LookupString(7808);
            infoCaptionLabel.Size = new System.Drawing.Size(173, 13);
            infoCaptionLabel.TabIndex = 80;
            infoCaptionLabel.Text = StringTable.LookupString(7911);
            infoCaptionLabel.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // infoTileControl
            // 
            infoTileControl.AllowDrag = false;
            infoTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            infoTileControl.Groups.Add(infoGroupB);
            infoTileControl.Groups.Add(infoGroupC);
            infoTileControl.Groups.Add(infoGroupD);
            infoTileControl.IndentBetweenGroups = 20;
            infoTileControl.IndentBetweenItems = 0;
            infoTileControl.ItemSize = 360;
            infoTileControl.Location = new System.Drawing.Point(0, 0);
            infoTileControl.MaxId = 65;
            infoTileControl.Name = StringTable.LookupString(7736);
            infoTileControl.Size = new System.Drawing.Size(1190, 550);
            infoTileControl.TabIndex = 79;
            infoTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceE);
            // 
            // infoGroupB
            // 
            infoGroupB.Items.Add(auxTileOne);
            infoGroupB.Name = StringTable.LookupString(7680);
            // 
            // auxTileOne
            // 
            auxTileOne.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            auxTileOne.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            auxTileOne.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            auxTileOne.AppearanceItem.Normal.Options.UseBackColor = true;
            auxTileOne.AppearanceItem.Normal.Options.UseBorderColor = true;
            auxTileOne.AppearanceItem.Normal.Options.UseForeColor = true;
            auxTileOne.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            auxTileOne.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            tileItemElement77.Text = StringTable.LookupString(6376);
            tileItemElement77.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement77.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement78.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap118;
            tileItemElement78.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement78.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement78.Text = "tileItemElement78";
            ((DevExpress.Utils.ImageOptions)(tileItemElement79.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap139;
            tileItemElement79.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement79.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement79.Text = "tileItemElement79";
            tileItemElement80.Text = StringTable.LookupString(6351);
            tileItemElement80.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement80.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement81.Text = "tileItemElement81";
            tileItemElement81.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement81.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement82.Text = StringTable.LookupString(6181);
            tileItemElement82.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement82.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement83.Text = StringTable.LookupString(6147);
            tileItemElement83.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement83.TextLocation = new System.Drawing.Point(-40, 300);
            auxTileOne.Elements.Add(tileItemElement77);
            auxTileOne.Elements.Add(tileItemElement78);
            auxTileOne.Elements.Add(tileItemElement79);
            auxTileOne.Elements.Add(tileItemElement80);
            auxTileOne.Elements.Add(tileItemElement81);
            auxTileOne.Elements.Add(tileItemElement82);
            auxTileOne.Elements.Add(tileItemElement83);
            auxTileOne.Id = 64;
            auxTileOne.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            auxTileOne.Name = StringTable.LookupString(7701);
            // 
            // infoGroupC
            // 
            infoGroupC.Items.Add(infoItemB);
            infoGroupC.Name = StringTable.LookupString(7806);
            // 
            // infoItemB
            // 
            infoItemB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            infoItemB.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            infoItemB.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            infoItemB.AppearanceItem.Normal.Options.UseBackColor = true;
            infoItemB.AppearanceItem.Normal.Options.UseBorderColor = true;
            infoItemB.AppearanceItem.Normal.Options.UseForeColor = true;
            infoItemB.BackgroundImage = global::welrizo.Properties.Resources.Bitmap148;
            infoItemB.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            ((DevExpress.Utils.ImageOptions)(tileItemElement84.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap075;
            tileItemElement84.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement84.ImageOptions.ImageLocation = new System.Drawing.Point(40, 0);
            tileItemElement84.Text = "tileItemElement84";
            tileItemElement85.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement85.ImageOptions.ImageIndex = 1;
            tileItemElement85.ImageOptions.ImageLocation = new System.Drawing.Point(517, 90);
            tileItemElement85.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement85.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement85.Text = "tileItemElement85";
            tileItemElement86.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement86.ImageOptions.ImageIndex = 2;
            tileItemElement86.ImageOptions.ImageLocation = new System.Drawing.Point(556, 90);
            tileItemElement86.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement86.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement86.Text = "tileItemElement86";
            tileItemElement87.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement87.ImageOptions.ImageIndex = 3;
            tileItemElement87.ImageOptions.ImageLocation = new System.Drawing.Point(595, 90);
            tileItemElement87.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement87.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement87.Text = "tileItemElement87";
            tileItemElement88.Text = StringTable.LookupString(7794);
            tileItemElement88.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement88.TextLocation = new System.Drawing.Point(30, 30);
            tileItemElement89.Text = StringTable.LookupString(7765);
            tileItemElement89.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement89.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement90.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement90.ImageOptions.ImageLocation = new System.Drawing.Point(154, 148);
            tileItemElement90.Text = "tileItemElement90";
            tileItemElement91.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement91.ImageOptions.ImageLocation = new System.Drawing.Point(236, 148);
            tileItemElement91.Text = "tileItemElement91";
            tileItemElement92.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement92.ImageOptions.ImageLocation = new System.Drawing.Point(512, 146);
            tileItemElement92.Text = "tileItemElement92";
            infoItemB.Elements.Add(tileItemElement84);
            infoItemB.Elements.Add(tileItemElement85);
            infoItemB.Elements.Add(tileItemElement86);
            infoItemB.Elements.Add(tileItemElement87);
            infoItemB.Elements.Add(tileItemElement88);
            infoItemB.Elements.Add(tileItemElement89);
            infoItemB.Elements.Add(tileItemElement90);
            infoItemB.Elements.Add(tileItemElement91);
            infoItemB.Elements.Add(tileItemElement92);
            infoItemB.Id = 61;
            infoItemB.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            infoItemB.Name = StringTable.LookupString(7761);
            // 
            // infoGroupD
            // 
            infoGroupD.Items.Add(alertTile4);
            infoGroupD.Name = StringTable.LookupString(437);
            // 
            // alertTile4
            // 
            alertTile4.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile4.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile4.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile4.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile4.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile4.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile4.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            alertTile4.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            tileItemElement93.Text = StringTable.LookupString(393);
            tileItemElement93.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement94.Text = StringTable.LookupString(506);
            tileItemElement94.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement94.TextLocation = new System.Drawing.Point(40, 60);
            alertTile4.Elements.Add(tileItemElement93);
            alertTile4.Elements.Add(tileItemElement94);
            alertTile4.Id = 63;
            alertTile4.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            alertTile4.Name = StringTable.LookupString(471);
            // 
            // setupPage
            // 
            setupPage.Caption = StringTable.LookupString(312);
            setupPage.Controls.Add(alertLabel);
            setupPage.Controls.Add(eventTileControl);
            setupPage.Name = StringTable.LookupString(312);
            setupPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // alertLabel
            // 
            alertLabel.AllowHtmlString = true;
            alertLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            alertLabel.Location = new System.Drawing.Point(40, 480);
            alertLabel.Name = StringTable.LookupString(282);
            alertLabel.Size = new System.Drawing.Size(177, 13);
            alertLabel.TabIndex = 83;
            alertLabel.Text = StringTable.LookupString(376);
            alertLabel.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // eventTileControl
            // 
            eventTileControl.AllowDrag = false;
            eventTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            eventTileControl.Groups.Add(eventGroup);
            eventTileControl.Groups.Add(eventGroupB);
            eventTileControl.Groups.Add(eventGroupC);
            eventTileControl.IndentBetweenGroups = 20;
            eventTileControl.IndentBetweenItems = 0;
            eventTileControl.ItemSize = 360;
            eventTileControl.Location = new System.Drawing.Point(0, 0);
            eventTileControl.MaxId = 65;
            eventTileControl.Name = StringTable.LookupString(141);
            eventTileControl.Size = new System.Drawing.Size(1190, 550);
            eventTileControl.TabIndex = 81;
            eventTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceF);
            // 
            // eventGroup
            // 
            eventGroup.Items.Add(auxTileTwo);
            eventGroup.Name = StringTable.LookupString(148);
            // 
            // auxTileTwo
            // 
            auxTileTwo.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            auxTileTwo.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            auxTileTwo.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            auxTileTwo.AppearanceItem.Normal.Options.UseBackColor = true;
            auxTileTwo.AppearanceItem.Normal.Options.UseBorderColor = true;
            auxTileTwo.AppearanceItem.Normal.Options.UseForeColor = true;
            auxTileTwo.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            auxTileTwo.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            tileItemElement95.Text = StringTable.LookupString(6376);
            tileItemElement95.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement95.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement96.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap118;
            tileItemElement96.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement96.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement96.Text = "tileItemElement96";
            ((DevExpress.Utils.ImageOptions)(tileItemElement97.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap139;
            tileItemElement97.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement97.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement97.Text = "tileItemElement97";
            tileItemElement98.Text = StringTable.LookupString(6351);
            tileItemElement98.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement98.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement99.Text = "tileItemElement99";
            tileItemElement99.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement99.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement100.Text = StringTable.LookupString(6181);
            tileItemElement100.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement100.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement101.Text = StringTable.LookupString(6147);
            tileItemElement101.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement101.TextLocation = new System.Drawing.Point(-40, 300);
            auxTileTwo.Elements.Add(tileItemElement95);
            auxTileTwo.Elements.Add(tileItemElement96);
            auxTileTwo.Elements.Add(tileItemElement97);
            auxTileTwo.Elements.Add(tileItemElement98);
            auxTileTwo.Elements.Add(tileItemElement99);
            auxTileTwo.Elements.Add(tileItemElement100);
            auxTileTwo.Elements.Add(tileItemElement101);
            auxTileTwo.Id = 64;
            auxTileTwo.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            auxTileTwo.Name = StringTable.LookupString(232);
            // 
            // eventGroupB
            // 
            eventGroupB.Items.Add(eventItemB);
            eventGroupB.Name = StringTable.LookupString(204);
            // 
            // eventItemB
            // 
            eventItemB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            eventItemB.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            eventItemB.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            eventItemB.AppearanceItem.Normal.Options.UseBackColor = true;
            eventItemB.AppearanceItem.Normal.Options.UseBorderColor = true;
            eventItemB.AppearanceItem.Normal.Options.UseForeColor = true;
            eventItemB.BackgroundImage = global::welrizo.Properties.Resources.Bitmap148;
            eventItemB.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            ((DevExpress.Utils.ImageOptions)(tileItemElement102.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap075;
            tileItemElement102.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement102.ImageOptions.ImageLocation = new System.Drawing.Point(40, 0);
            tileItemElement102.Text = "tileItemElement102";
            tileItemElement103.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement103.ImageOptions.ImageIndex = 1;
            tileItemElement103.ImageOptions.ImageLocation = new System.Drawing.Point(517, 90);
            tileItemElement103.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement103.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement103.Text = "tileItemElement103";
            tileItemElement104.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement104.ImageOptions.ImageIndex = 2;
            tileItemElement104.ImageOptions.ImageLocation = new System.Drawing.Point(556, 90);
            tileItemElement104.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement104.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement104.Text = "tileItemElement104";
            tileItemElement105.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement105.ImageOptions.ImageIndex = 3;
            tileItemElement105.ImageOptions.ImageLocation = new System.Drawing.Point(595, 90);
            tileItemElement105.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement105.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement105.Text = "tileItemElement105";
            tileItemElement106.Text = StringTable.LookupString(192);
            tileItemElement106.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement106.TextLocation = new System.Drawing.Point(30, 30);
            tileItemElement107.Text = StringTable.LookupString(7765);
            tileItemElement107.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement107.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement108.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement108.ImageOptions.ImageLocation = new System.Drawing.Point(154, 148);
            tileItemElement108.Text = "tileItemElement108";
            tileItemElement109.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement109.ImageOptions.ImageLocation = new System.Drawing.Point(236, 148);
            tileItemElement109.Text = "tileItemElement109";
            tileItemElement110.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement110.ImageOptions.ImageLocation = new System.Drawing.Point(512, 146);
            tileItemElement110.Text = "tileItemElement110";
            eventItemB.Elements.Add(tileItemElement102);
            eventItemB.Elements.Add(tileItemElement103);
            eventItemB.Elements.Add(tileItemElement104);
            eventItemB.Elements.Add(tileItemElement105);
            eventItemB.Elements.Add(tileItemElement106);
            eventItemB.Elements.Add(tileItemElement107);
            eventItemB.Elements.Add(tileItemElement108);
            eventItemB.Elements.Add(tileItemElement109);
            eventItemB.Elements.Add(tileItemElement110);
            eventItemB.Id = 61;
            eventItemB.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            eventItemB.Name = StringTable.LookupString(43);
            // 
            // eventGroupC
            // 
            eventGroupC.Items.Add(alertTile5);
            eventGroupC.Name = StringTable.LookupString(14);
            // 
            // alertTile5
            // 
            alertTile5.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile5.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile5.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile5.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile5.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile5.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile5.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            alertTile5.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            tileItemElement111.Text = StringTable.LookupString(393);
            tileItemElement111.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement112.Text = StringTable.LookupString(506);
            tileItemElement112.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement112.TextLocation = new System.Drawing.Point(40, 60);
            alertTile5.Elements.Add(tileItemElement111);
            alertTile5.Elements.Add(tileItemElement112);
            alertTile5.Id = 63;
            alertTile5.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            alertTile5.Name = StringTable.LookupString(2);
            // 
            // logPage
            // 
            logPage.Caption = StringTable.LookupString(102);
            logPage.Controls.Add(eventButton);
            logPage.Controls.Add(zoomOutButton);
            logPage.Controls.Add(panLeftButton);
            logPage.Controls.Add(panRightButton);
            logPage.Controls.Add(resetButton);
            logPage.Controls.Add(startButton);
            logPage.Controls.Add(stopButton);
            logPage.Controls.Add(pauseButton);
            logPage.Controls.Add(stepButton);
            logPage.Controls.Add(closeButton);
            logPage.Controls.Add(helpButton);
            logPage.Controls.Add(settingsButton);
            logPage.Controls.Add(toggleButton);
            logPage.Controls.Add(printButton);
            logPage.Controls.Add(statusLabel);
            logPage.Controls.Add(filterEdit);
            logPage.Controls.Add(backLabel);
            logPage.Controls.Add(addressEdit);
            logPage.Controls.Add(addressLabel);
            logPage.Controls.Add(nameEdit);
            logPage.Controls.Add(typeComboBox);
            logPage.Controls.Add(typeLabel);
            logPage.Controls.Add(statusMemo2);
            logPage.Controls.Add(zoomInButton);
            logPage.Controls.Add(applyButton);
            logPage.Controls.Add(backButton);
            logPage.Controls.Add(connectButton);
            logPage.Controls.Add(scanButton);
            logPage.Controls.Add(saveButton);
            logPage.Name = StringTable.LookupString(102);
            logPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // eventButton
            // 
            eventButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            eventButton.Appearance.Options.UseFont = true;
            eventButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            eventButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            eventButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            eventButton.Location = new System.Drawing.Point(346, 173);
            eventButton.Name = StringTable.LookupString(66);
            eventButton.Size = new System.Drawing.Size(53, 48);
            eventButton.TabIndex = 76;
            eventButton.Text = StringTable.LookupString(936);
            eventButton.UseWaitCursor = true;
            eventButton.Click += new System.EventHandler(OnExportCurveClick);
            // 
            // zoomOutButton
            // 
            zoomOutButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            zoomOutButton.Appearance.Options.UseFont = true;
            zoomOutButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            zoomOutButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            zoomOutButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            zoomOutButton.Location = new System.Drawing.Point(107, 428);
            zoomOutButton.Name = StringTable.LookupString(932);
            zoomOutButton.Size = new System.Drawing.Size(53, 48);
            zoomOutButton.TabIndex = 75;
            zoomOutButton.Text = StringTable.LookupString(954);
            zoomOutButton.Visible = false;
            zoomOutButton.Click += new System.EventHandler(OnSendPresetCommand7);
            // 
            // panLeftButton
            // 
            panLeftButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            panLeftButton.Appearance.Options.UseFont = true;
            panLeftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panLeftButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            panLeftButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            panLeftButton.Location = new System.Drawing.Point(166, 428);
            panLeftButton.Name = StringTable.LookupString(948);
            panLeftButton.Size = new System.Drawing.Size(53, 48);
            panLeftButton.TabIndex = 74;
            panLeftButton.Text = StringTable.LookupString(906);
            panLeftButton.Visible = false;
            panLeftButton.Click += new System.EventHandler(OnSendPresetCommand8);
            // 
            // panRightButton
            // 
            panRightButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            panRightButton.Appearance.Options.UseFont = true;
            panRightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panRightButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            panRightButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            panRightButton.Location = new System.Drawing.Point(225, 428);
            panRightButton.Name = StringTable.LookupString(900);
            panRightButton.Size = new System.Drawing.Size(53, 48);
            panRightButton.TabIndex = 73;
            panRightButton.Text = StringTable.LookupString(917);
            panRightButton.Visible = false;
            panRightButton.Click += new System.EventHandler(OnSendPresetCommand9);
            // 
            // resetButton
            // 
            resetButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            resetButton.Appearance.Options.UseFont = true;
            resetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            resetButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resetButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            resetButton.Location = new System.Drawing.Point(284, 428);
            resetButton.Name = StringTable.LookupString(918);
            resetButton.Size = new System.Drawing.Size(53, 48);
            resetButton.TabIndex = 72;
            resetButton.Text = StringTable.LookupString(999);
            resetButton.Visible = false;
            resetButton.Click += new System.EventHandler(OnSendPresetCommand10);
            // 
            // startButton
            // 
            startButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            startButton.Appearance.Options.UseFont = true;
            startButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            startButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            startButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            startButton.Location = new System.Drawing.Point(343, 428);
            startButton.Name = StringTable.LookupString(992);
            startButton.Size = new System.Drawing.Size(53, 48);
            startButton.TabIndex = 71;
            startButton.Text = StringTable.LookupString(1009);
            startButton.Visible = false;
            startButton.Click += new System.EventHandler(OnSendPresetCommand11);
            // 
            // stopButton
            // 
            stopButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            stopButton.Appearance.Options.UseFont = true;
            stopButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            stopButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stopButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            stopButton.Location = new System.Drawing.Point(402, 428);
            stopButton.Name = StringTable.LookupString(1010);
            stopButton.Size = new System.Drawing.Size(53, 48);
            stopButton.TabIndex = 70;
            stopButton.Text = StringTable.LookupString(963);
            stopButton.Visible = false;
            stopButton.Click += new System.EventHandler(OnSendPresetCommand12);
            // 
            // pauseButton
            // 
            pauseButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            pauseButton.Appearance.Options.UseFont = true;
            pauseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pauseButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            pauseButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            pauseButton.Location = new System.Drawing.Point(461, 374);
            pauseButton.Name = StringTable.LookupString(988);
            pauseButton.Size = new System.Drawing.Size(53, 48);
            pauseButton.TabIndex = 68;
            pauseButton.Text = StringTable.LookupString(978);
            pauseButton.Visible = false;
            pauseButton.Click += new System.EventHandler(OnSendPresetCommand6);
            // 
            // stepButton
            // 
            stepButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            stepButton.Appearance.Options.UseFont = true;
            stepButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            stepButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stepButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            stepButton.Location = new System.Drawing.Point(402, 374);
            stepButton.Name = StringTable.LookupString(812);
            stepButton.Size = new System.Drawing.Size(53, 48);
            stepButton.TabIndex = 67;
            stepButton.Text = StringTable.LookupString(802);
            stepButton.Visible = false;
            stepButton.Click += new System.EventHandler(OnSendCustomCommand);
            // 
            // closeButton
            // 
            closeButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            closeButton.Appearance.Options.UseFont = true;
            closeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            closeButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            closeButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            closeButton.Location = new System.Drawing.Point(343, 374);
            closeButton.Name = StringTable.LookupString(828);
            closeButton.Size = new System.Drawing.Size(53, 48);
            closeButton.TabIndex = 66;
            closeButton.Text = StringTable.LookupString(818);
            closeButton.Visible = false;
            closeButton.Click += new System.EventHandler(OnSendPresetCommand5);
            // 
            // helpButton
            // 
            helpButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            helpButton.Appearance.Options.UseFont = true;
            helpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            helpButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            helpButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            helpButton.Location = new System.Drawing.Point(284, 374);
            helpButton.Name = StringTable.LookupString(780);
            helpButton.Size = new System.Drawing.Size(53, 48);
            helpButton.TabIndex = 65;
            helpButton.Text = StringTable.LookupString(770);
            helpButton.Visible = false;
            helpButton.Click += new System.EventHandler(OnSendPresetCommand4);
            // 
            // settingsButton
            // 
            settingsButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            settingsButton.Appearance.Options.UseFont = true;
            settingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            settingsButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            settingsButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            settingsButton.Location = new System.Drawing.Point(225, 374);
            settingsButton.Name = StringTable.LookupString(796);
            settingsButton.Size = new System.Drawing.Size(53, 48);
            settingsButton.TabIndex = 64;
            settingsButton.Text = StringTable.LookupString(786);
            settingsButton.Visible = false;
            settingsButton.Click += new System.EventHandler(OnSendPresetCommand3);
            // 
            // toggleButton
            // 
            toggleButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            toggleButton.Appearance.Options.UseFont = true;
            toggleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            toggleButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            toggleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            toggleButton.Location = new System.Drawing.Point(166, 374);
            toggleButton.Name = StringTable.LookupString(876);
            toggleButton.Size = new System.Drawing.Size(53, 48);
            toggleButton.TabIndex = 63;
            toggleButton.Text = StringTable.LookupString(866);
            toggleButton.Visible = false;
            toggleButton.Click += new System.EventHandler(OnSendPresetCommand2);
            // 
            // printButton
            // 
            printButton.Appearance.Font = new System.Drawing.Font(StringTable.LookupString(69), 12F, System.Drawing.FontStyle.Bold);
            printButton.Appearance.Options.UseFont = true;
            printButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            printButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            printButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            printButton.Location = new System.Drawing.Point(107, 374);
            printButton.Name = StringTable.LookupString(892);
            printButton.Size = new System.Drawing.Size(53, 48);
            printButton.TabIndex = 62;
            printButton.Text = StringTable.LookupString(882);
            printButton.Visible = false;
            printButton.Click += new System.EventHandler(OnSendPresetCommand1);
            // 
            // statusLabel
            // 
            statusLabel.Location = new System.Drawing.Point(36, 133);
            statusLabel.Name = StringTable.LookupString(844);
            statusLabel.Size = new System.Drawing.Size(26, 13);
            statusLabel.TabIndex = 59;
            statusLabel.Text = StringTable.LookupString(851);
            // 
            // filterEdit
            // 
            filterEdit.EditValue = "";
            filterEdit.Location = new System.Drawing.Point(110, 130);
            filterEdit.Name = StringTable.LookupString(681);
            filterEdit.Size = new System.Drawing.Size(407, 20);
            filterEdit.TabIndex = 58;
            // 
            // backLabel
            // 
            backLabel.Location = new System.Drawing.Point(36, 23);
            backLabel.Name = StringTable.LookupString(692);
            backLabel.Size = new System.Drawing.Size(58, 13);
            backLabel.TabIndex = 55;
            backLabel.Text = StringTable.LookupString(666);
            // 
            // addressEdit
            // 
            addressEdit.Location = new System.Drawing.Point(109, 21);
            addressEdit.Name = StringTable.LookupString(745);
            addressEdit.Size = new System.Drawing.Size(375, 20);
            addressEdit.TabIndex = 53;
            // 
            // addressLabel
            // 
            addressLabel.Location = new System.Drawing.Point(36, 96);
            addressLabel.Name = StringTable.LookupString(755);
            addressLabel.Size = new System.Drawing.Size(54, 13);
            addressLabel.TabIndex = 51;
            addressLabel.Text = StringTable.LookupString(557);
            // 
            // nameEdit
            // 
            nameEdit.EditValue = StringTable.LookupString(550);
            nameEdit.Location = new System.Drawing.Point(109, 93);
            nameEdit.Name = StringTable.LookupString(544);
            nameEdit.Size = new System.Drawing.Size(408, 20);
            nameEdit.TabIndex = 50;
            nameEdit.EditValueChanged += new System.EventHandler(OnReplaceSecondTag);
            // 
            // typeComboBox
            // 
            typeComboBox.Location = new System.Drawing.Point(109, 57);
            typeComboBox.Name = StringTable.LookupString(518);
            typeComboBox.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                    {
                        new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                    });
            typeComboBox.Size = new System.Drawing.Size(375, 20);
            typeComboBox.TabIndex = 46;
            typeComboBox.SelectedValueChanged += new System.EventHandler(OnReplaceFirstTag);
            // 
            // typeLabel
            // 
            typeLabel.Location = new System.Drawing.Point(36, 60);
            typeLabel.Name = StringTable.LookupString(612);
            typeLabel.Size = new System.Drawing.Size(34, 13);
            typeLabel.TabIndex = 37;
            typeLabel.Text = StringTable.LookupString(591);
            // 
            // statusMemo2
            // 
            statusMemo2.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
            statusMemo2.Location = new System.Drawing.Point(546, 21);
            statusMemo2.Name = StringTable.LookupString(583);
            statusMemo2.Properties.ReadOnly = true;
            statusMemo2.Size = new System.Drawing.Size(612, 688);
            statusMemo2.TabIndex = 0;
            // 
            // zoomInButton
            // 
            zoomInButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            zoomInButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            zoomInButton.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap038;
            zoomInButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            zoomInButton.Location = new System.Drawing.Point(405, 173);
            zoomInButton.Name = StringTable.LookupString(599);
            zoomInButton.Size = new System.Drawing.Size(53, 48);
            zoomInButton.TabIndex = 61;
            zoomInButton.UseWaitCursor = true;
            zoomInButton.Click += new System.EventHandler(OnSendCharCommand);
            // 
            // applyButton
            // 
            applyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            applyButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            applyButton.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap039;
            applyButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            applyButton.Location = new System.Drawing.Point(110, 173);
            applyButton.Name = StringTable.LookupString(1462);
            applyButton.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem1.Text = StringTable.LookupString(1434);
            superToolTip1.Items.Add(toolTipTitleItem1);
            applyButton.SuperTip = superToolTip1;
            applyButton.TabIndex = 60;
            applyButton.Click += new System.EventHandler(OnOpenLogFile);
            // 
            // backButton
            // 
            backButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            backButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            backButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(1509))));
            backButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            backButton.Location = new System.Drawing.Point(287, 173);
            backButton.Name = StringTable.LookupString(1496);
            backButton.Size = new System.Drawing.Size(53, 48);
            toolTipTitleItem2.Text = StringTable.LookupString(1314);
            superToolTip2.Items.Add(toolTipTitleItem2);
            backButton.SuperTip = superToolTip2;
            backButton.TabIndex = 57;
            backButton.Click += new System.EventHandler(OnFlashFileClick);
            // 
            // connectButton
            // 
            connectButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            connectButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            connectButton.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap082;
            connectButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            connectButton.Location = new System.Drawing.Point(493, 55);
            connectButton.Name = StringTable.LookupString(1289);
            connectButton.Size = new System.Drawing.Size(24, 24);
            connectButton.TabIndex = 54;
            connectButton.Click += new System.EventHandler(OnApplyDeviceCount);
            // 
            // scanButton
            // 
            scanButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            scanButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            scanButton.ImageOptions.Image = global::welrizo.Properties.Resources.Bitmap083;
            scanButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            scanButton.Location = new System.Drawing.Point(493, 19);
            scanButton.Name = StringTable.LookupString(1381);
            scanButton.Size = new System.Drawing.Size(24, 24);
            scanButton.TabIndex = 52;
            scanButton.Click += new System.EventHandler(OnSaveDeviceName);
            // 
            // saveButton
            // 
            saveButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            saveButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            saveButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(1348))));
            saveButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            saveButton.Location = new System.Drawing.Point(464, 173);
            saveButton.Name = StringTable.LookupString(1201);
            saveButton.Size = new System.Drawing.Size(53, 48);
            saveButton.TabIndex = 49;
            saveButton.Click += new System.EventHandler(OnSendSspModeCommand);
            // 
            // networkPage
            // 
            networkPage.Caption = StringTable.LookupString(1169);
            networkPage.Controls.Add(historyTileControl);
            networkPage.Name = StringTable.LookupString(1169);
            networkPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // historyTileControl
            // 
            historyTileControl.AllowDrag = false;
            historyTileControl.BackColor = System.Drawing.Color.White;
            historyTileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            historyTileControl.Groups.Add(deviceGroup);
            historyTileControl.IndentBetweenGroups = 0;
            historyTileControl.IndentBetweenItems = 0;
            historyTileControl.ItemPadding = new System.Windows.Forms.Padding(8, 4, 8, 4);
            historyTileControl.ItemSize = 150;
            historyTileControl.Location = new System.Drawing.Point(0, 0);
            historyTileControl.MaxId = 65;
            historyTileControl.Name = StringTable.LookupString(1269);
            historyTileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            historyTileControl.Size = new System.Drawing.Size(1190, 742);
            historyTileControl.TabIndex = 5;
            deviceGroup.Name = StringTable.LookupString(1222);
            // 
            // networkOverviewPage
            // 
            networkOverviewPage.Caption = StringTable.LookupString(1233);
            networkOverviewPage.Controls.Add(labelDeviceA);
            networkOverviewPage.Controls.Add(networkOverviewTileControl);
            networkOverviewPage.Name = StringTable.LookupString(1233);
            networkOverviewPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // labelDeviceA
            // 
            labelDeviceA.AllowHtmlString = true;
            labelDeviceA.Anchor = System.Windows.Forms.AnchorStyles.Top;
            labelDeviceA.Location = new System.Drawing.Point(40, 480);
            labelDeviceA.Name = StringTable.LookupString(1078);
            labelDeviceA.Size = new System.Drawing.Size(214, 13);
            labelDeviceA.TabIndex = 5;
            labelDeviceA.Text = StringTable.LookupString(1051);
            labelDeviceA.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // networkOverviewTileControl
            // 
            networkOverviewTileControl.AllowDrag = false;
            networkOverviewTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            networkOverviewTileControl.Groups.Add(networkOverviewGroup);
            networkOverviewTileControl.Groups.Add(networkOverviewGroupSecondary);
            networkOverviewTileControl.Groups.Add(dataGroup);
            networkOverviewTileControl.IndentBetweenGroups = 20;
            networkOverviewTileControl.ItemSize = 180;
            networkOverviewTileControl.Location = new System.Drawing.Point(0, 0);
            networkOverviewTileControl.MaxId = 49;
            networkOverviewTileControl.Name = StringTable.LookupString(1945);
            networkOverviewTileControl.Size = new System.Drawing.Size(1190, 550);
            networkOverviewTileControl.TabIndex = 4;
            networkOverviewTileControl.Text = StringTable.LookupString(6320);
            networkOverviewTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceA);
            // 
            // networkOverviewGroup
            // 
            networkOverviewGroup.Items.Add(networkOverviewItemMain);
            networkOverviewGroup.Name = StringTable.LookupString(2023);
            networkOverviewGroup.Text = StringTable.LookupString(6296);
            // 
            // networkOverviewItemMain
            // 
            networkOverviewItemMain.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            networkOverviewItemMain.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            networkOverviewItemMain.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            networkOverviewItemMain.AppearanceItem.Normal.Options.UseBackColor = true;
            networkOverviewItemMain.AppearanceItem.Normal.Options.UseBorderColor = true;
            networkOverviewItemMain.AppearanceItem.Normal.Options.UseForeColor = true;
            networkOverviewItemMain.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement113.Text = StringTable.LookupString(6376);
            tileItemElement113.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement113.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement114.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(1993))));
            tileItemElement114.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement114.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement114.Text = "tileItemElement114";
            ((DevExpress.Utils.ImageOptions)(tileItemElement115.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(2008))));
            tileItemElement115.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement115.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement115.Text = "tileItemElement115";
            tileItemElement116.Text = StringTable.LookupString(6351);
            tileItemElement116.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement116.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement117.Text = "tileItemElement117";
            tileItemElement117.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement117.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement118.Text = StringTable.LookupString(6181);
            tileItemElement118.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement118.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement119.Text = StringTable.LookupString(6147);
            tileItemElement119.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement119.TextLocation = new System.Drawing.Point(-40, 300);
            networkOverviewItemMain.Elements.Add(tileItemElement113);
            networkOverviewItemMain.Elements.Add(tileItemElement114);
            networkOverviewItemMain.Elements.Add(tileItemElement115);
            networkOverviewItemMain.Elements.Add(tileItemElement116);
            networkOverviewItemMain.Elements.Add(tileItemElement117);
            networkOverviewItemMain.Elements.Add(tileItemElement118);
            networkOverviewItemMain.Elements.Add(tileItemElement119);
            networkOverviewItemMain.Id = 33;
            networkOverviewItemMain.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            networkOverviewItemMain.Name = StringTable.LookupString(1835);
            // 
            // networkOverviewGroupSecondary
            // 
            networkOverviewGroupSecondary.Items.Add(networkOverviewItemSecondary);
            networkOverviewGroupSecondary.Name = StringTable.LookupString(1842);
            // 
            // networkOverviewItemSecondary
            // 
            networkOverviewItemSecondary.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            networkOverviewItemSecondary.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            networkOverviewItemSecondary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            networkOverviewItemSecondary.AppearanceItem.Normal.Options.UseBackColor = true;
            networkOverviewItemSecondary.AppearanceItem.Normal.Options.UseBorderColor = true;
            networkOverviewItemSecondary.AppearanceItem.Normal.Options.UseForeColor = true;
            networkOverviewItemSecondary.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement120.Text = StringTable.LookupString(1799);
            tileItemElement120.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement120.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement121.Text = StringTable.LookupString(1910);
            tileItemElement121.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement121.TextLocation = new System.Drawing.Point(-40, 180);
            tileItemElement122.Text = StringTable.LookupString(1701);
            tileItemElement122.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement122.TextLocation = new System.Drawing.Point(-40, 120);
            tileItemElement123.Text = StringTable.LookupString(1675);
            tileItemElement123.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement123.TextLocation = new System.Drawing.Point(-40, 94);
            tileItemElement124.Text = StringTable.LookupString(1742);
            tileItemElement124.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement124.TextLocation = new System.Drawing.Point(-40, 154);
            networkOverviewItemSecondary.Elements.Add(tileItemElement120);
            networkOverviewItemSecondary.Elements.Add(tileItemElement121);
            networkOverviewItemSecondary.Elements.Add(tileItemElement122);
            networkOverviewItemSecondary.Elements.Add(tileItemElement123);
            networkOverviewItemSecondary.Elements.Add(tileItemElement124);
            networkOverviewItemSecondary.Id = 45;
            networkOverviewItemSecondary.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            networkOverviewItemSecondary.Name = StringTable.LookupString(1598);
            // 
            // dataGroup
            // 
            dataGroup.Items.Add(alertTile1);
            dataGroup.Name = StringTable.LookupString(1536);
            // 
            // alertTile1
            // 
            alertTile1.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile1.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile1.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile1.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile1.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement125.Text = StringTable.LookupString(393);
            tileItemElement125.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement126.Text = StringTable.LookupString(506);
            tileItemElement126.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement126.TextLocation = new System.Drawing.Point(40, 60);
            alertTile1.Elements.Add(tileItemElement125);
            alertTile1.Elements.Add(tileItemElement126);
            alertTile1.Id = 48;
            alertTile1.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            alertTile1.Name = StringTable.LookupString(1556);
            // 
            // devicesPage
            // 
            devicesPage.Caption = StringTable.LookupString(1663);
            devicesPage.Controls.Add(infoLabel);
            devicesPage.Controls.Add(devicesTileControl);
            devicesPage.Name = StringTable.LookupString(1663);
            devicesPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // infoLabel
            // 
            infoLabel.AllowHtmlString = true;
            infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            infoLabel.Location = new System.Drawing.Point(40, 480);
            infoLabel.Name = StringTable.LookupString(1630);
            infoLabel.Size = new System.Drawing.Size(232, 13);
            infoLabel.TabIndex = 82;
            infoLabel.Text = StringTable.LookupString(2493);
            infoLabel.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // devicesTileControl
            // 
            devicesTileControl.AllowDrag = false;
            devicesTileControl.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            devicesTileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            devicesTileControl.AppearanceText.Font = new System.Drawing.Font(StringTable.LookupString(69), 9F);
            devicesTileControl.AppearanceText.Options.UseFont = true;
            devicesTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            devicesTileControl.Groups.Add(devicesGroup);
            devicesTileControl.Groups.Add(devicesGroupSecondary);
            devicesTileControl.Groups.Add(dataGroupB);
            devicesTileControl.Groups.Add(dataGroupD);
            devicesTileControl.IndentBetweenGroups = 20;
            devicesTileControl.ItemSize = 180;
            devicesTileControl.Location = new System.Drawing.Point(0, 0);
            devicesTileControl.MaxId = 55;
            devicesTileControl.Name = StringTable.LookupString(2507);
            devicesTileControl.ShowText = true;
            devicesTileControl.Size = new System.Drawing.Size(1190, 550);
            devicesTileControl.TabIndex = 5;
            devicesTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceB);
            // 
            // devicesGroup
            // 
            devicesGroup.Items.Add(devicesItemMain);
            devicesGroup.Name = StringTable.LookupString(2515);
            devicesGroup.Text = StringTable.LookupString(6296);
            // 
            // devicesItemMain
            // 
            devicesItemMain.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            devicesItemMain.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            devicesItemMain.AppearanceItem.Normal.Options.UseBackColor = true;
            devicesItemMain.AppearanceItem.Normal.Options.UseForeColor = true;
            devicesItemMain.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement127.Text = StringTable.LookupString(6376);
            tileItemElement127.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement127.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement128.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(2340))));
            tileItemElement128.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement128.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement128.Text = "tileItemElement128";
            ((DevExpress.Utils.ImageOptions)(tileItemElement129.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(2359))));
            tileItemElement129.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement129.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement129.Text = "tileItemElement129";
            tileItemElement130.Text = StringTable.LookupString(6351);
            tileItemElement130.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement130.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement131.Text = "tileItemElement131";
            tileItemElement131.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement131.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement132.Text = StringTable.LookupString(6181);
            tileItemElement132.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement132.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement133.Text = StringTable.LookupString(6147);
            tileItemElement133.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement133.TextLocation = new System.Drawing.Point(-40, 300);
            devicesItemMain.Elements.Add(tileItemElement127);
            devicesItemMain.Elements.Add(tileItemElement128);
            devicesItemMain.Elements.Add(tileItemElement129);
            devicesItemMain.Elements.Add(tileItemElement130);
            devicesItemMain.Elements.Add(tileItemElement131);
            devicesItemMain.Elements.Add(tileItemElement132);
            devicesItemMain.Elements.Add(tileItemElement133);
            devicesItemMain.Id = 33;
            devicesItemMain.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            devicesItemMain.Name = StringTable.LookupString(2310);
            // 
            // devicesGroupSecondary
            // 
            devicesGroupSecondary.Items.Add(alarmTile);
            devicesGroupSecondary.Name = StringTable.LookupString(2411);
            // 
            // alarmTile
            // 
            alarmTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alarmTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alarmTile.AppearanceItem.Normal.Options.UseBackColor = true;
            alarmTile.AppearanceItem.Normal.Options.UseForeColor = true;
            alarmTile.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement134.Text = StringTable.LookupString(2428);
            tileItemElement134.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement134.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement135.Text = StringTable.LookupString(2214);
            tileItemElement135.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement135.TextLocation = new System.Drawing.Point(-40, 94);
            tileItemElement136.Text = StringTable.LookupString(2273);
            tileItemElement136.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement136.TextLocation = new System.Drawing.Point(-40, 154);
            tileItemElement137.Text = StringTable.LookupString(1701);
            tileItemElement137.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement137.TextLocation = new System.Drawing.Point(-40, 120);
            tileItemElement138.Text = StringTable.LookupString(2259);
            tileItemElement138.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement138.TextLocation = new System.Drawing.Point(-40, 180);
            ((DevExpress.Utils.ImageOptions)(tileItemElement139.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(2078))));
            tileItemElement139.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement139.ImageOptions.ImageLocation = new System.Drawing.Point(0, 250);
            tileItemElement139.Text = "tileItemElement139";
            alarmTile.Elements.Add(tileItemElement134);
            alarmTile.Elements.Add(tileItemElement135);
            alarmTile.Elements.Add(tileItemElement136);
            alarmTile.Elements.Add(tileItemElement137);
            alarmTile.Elements.Add(tileItemElement138);
            alarmTile.Elements.Add(tileItemElement139);
            alarmTile.Id = 45;
            alarmTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            alarmTile.Name = StringTable.LookupString(2153);
            alarmTile.Tag = 0;
            alarmTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnSendDeviceIdCommand);
            // 
            // dataGroupB
            // 
            dataGroupB.Items.Add(counterTile);
            dataGroupB.Name = StringTable.LookupString(2125);
            // 
            // counterTile
            // 
            counterTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            counterTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            counterTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            counterTile.AppearanceItem.Normal.Options.UseBackColor = true;
            counterTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            counterTile.AppearanceItem.Normal.Options.UseForeColor = true;
            counterTile.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement140.Text = StringTable.LookupString(2113);
            tileItemElement140.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement140.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement141.Text = StringTable.LookupString(2952);
            tileItemElement141.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement141.TextLocation = new System.Drawing.Point(-40, 78);
            tileItemElement142.Text = StringTable.LookupString(3044);
            tileItemElement142.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement142.TextLocation = new System.Drawing.Point(-40, 114);
            tileItemElement143.Text = StringTable.LookupString(3039);
            tileItemElement143.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement143.TextLocation = new System.Drawing.Point(-40, 150);
            tileItemElement144.Text = StringTable.LookupString(2829);
            tileItemElement144.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement144.TextLocation = new System.Drawing.Point(-40, 186);
            tileItemElement145.Text = StringTable.LookupString(2915);
            tileItemElement145.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement145.TextLocation = new System.Drawing.Point(-40, 222);
            tileItemElement146.Text = StringTable.LookupString(2882);
            tileItemElement146.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement146.TextLocation = new System.Drawing.Point(-40, 60);
            tileItemElement147.Text = StringTable.LookupString(2723);
            tileItemElement147.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement147.TextLocation = new System.Drawing.Point(-40, 100);
            tileItemElement148.Text = StringTable.LookupString(2693);
            tileItemElement148.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement148.TextLocation = new System.Drawing.Point(-40, 136);
            tileItemElement149.Text = StringTable.LookupString(2794);
            tileItemElement149.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement149.TextLocation = new System.Drawing.Point(-40, 172);
            tileItemElement150.Text = StringTable.LookupString(2765);
            tileItemElement150.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement150.TextLocation = new System.Drawing.Point(-40, 208);
            ((DevExpress.Utils.ImageOptions)(tileItemElement151.ImageOptions)).Image =
                global::welrizo.Properties.Resources.Bitmap140;
            tileItemElement151.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement151.ImageOptions.ImageLocation = new System.Drawing.Point(0, 260);
            tileItemElement151.Text = "tileItemElement151";
            tileItemElement151.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement151.TextLocation = new System.Drawing.Point(0, 260);
            tileItemElement152.Text = StringTable.LookupString(2774);
            tileItemElement152.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement152.TextLocation = new System.Drawing.Point(0, 266);
            counterTile.Elements.Add(tileItemElement140);
            counterTile.Elements.Add(tileItemElement141);
            counterTile.Elements.Add(tileItemElement142);
            counterTile.Elements.Add(tileItemElement143);
            counterTile.Elements.Add(tileItemElement144);
            counterTile.Elements.Add(tileItemElement145);
            counterTile.Elements.Add(tileItemElement146);
            counterTile.Elements.Add(tileItemElement147);
            counterTile.Elements.Add(tileItemElement148);
            counterTile.Elements.Add(tileItemElement149);
            counterTile.Elements.Add(tileItemElement150);
            counterTile.Elements.Add(tileItemElement151);
            counterTile.Elements.Add(tileItemElement152);
            counterTile.Id = 52;
            counterTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            counterTile.Name = StringTable.LookupString(2572);
            counterTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnShowDeviceSelectionBox);
            // 
            // dataGroupD
            // 
            dataGroupD.Items.Add(alertTile2);
            dataGroupD.Name = StringTable.LookupString(2670);
            // 
            // alertTile2
            // 
            alertTile2.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile2.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile2.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile2.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile2.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile2.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement153.Text = StringTable.LookupString(393);
            tileItemElement153.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement154.Text = StringTable.LookupString(2658);
            tileItemElement154.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement154.TextLocation = new System.Drawing.Point(40, 60);
            alertTile2.Elements.Add(tileItemElement153);
            alertTile2.Elements.Add(tileItemElement154);
            alertTile2.Id = 53;
            alertTile2.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            alertTile2.Name = StringTable.LookupString(2676);
            // 
            // connectedPage
            // 
            connectedPage.Caption = StringTable.LookupString(2649);
            connectedPage.Controls.Add(labelDeviceC);
            connectedPage.Controls.Add(connectedTileControl);
            connectedPage.Name = StringTable.LookupString(2649);
            connectedPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // labelDeviceC
            // 
            labelDeviceC.AllowHtmlString = true;
            labelDeviceC.Anchor = System.Windows.Forms.AnchorStyles.Top;
            labelDeviceC.Location = new System.Drawing.Point(40, 480);
            labelDeviceC.Name = StringTable.LookupString(3519);
            labelDeviceC.Size = new System.Drawing.Size(109, 13);
            labelDeviceC.TabIndex = 81;
            labelDeviceC.Text = StringTable.LookupString(3457);
            labelDeviceC.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // connectedTileControl
            // 
            connectedTileControl.AllowDrag = false;
            connectedTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            connectedTileControl.Groups.Add(connectedGroup);
            connectedTileControl.Groups.Add(connectedGroupSecondary);
            connectedTileControl.Groups.Add(dataGroupC);
            connectedTileControl.IndentBetweenGroups = 20;
            connectedTileControl.ItemSize = 180;
            connectedTileControl.Location = new System.Drawing.Point(0, 0);
            connectedTileControl.MaxId = 47;
            connectedTileControl.Name = StringTable.LookupString(3524);
            connectedTileControl.Size = new System.Drawing.Size(1190, 550);
            connectedTileControl.TabIndex = 7;
            connectedTileControl.Text = StringTable.LookupString(6320);
            connectedTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceC);
            // 
            // connectedGroup
            // 
            connectedGroup.Items.Add(connectedItemMain);
            connectedGroup.Name = StringTable.LookupString(3539);
            connectedGroup.Text = StringTable.LookupString(6296);
            // 
            // connectedItemMain
            // 
            connectedItemMain.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            connectedItemMain.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            connectedItemMain.AppearanceItem.Normal.Options.UseBackColor = true;
            connectedItemMain.AppearanceItem.Normal.Options.UseForeColor = true;
            connectedItemMain.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement155.Text = StringTable.LookupString(6376);
            tileItemElement155.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement155.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement156.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(3364))));
            tileItemElement156.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement156.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement156.Text = "tileItemElement156";
            ((DevExpress.Utils.ImageOptions)(tileItemElement157.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(3383))));
            tileItemElement157.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement157.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement157.Text = "tileItemElement157";
            tileItemElement158.Text = StringTable.LookupString(6351);
            tileItemElement158.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement158.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement159.Text = "tileItemElement159";
            tileItemElement159.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement159.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement160.Text = StringTable.LookupString(6181);
            tileItemElement160.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement160.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement161.Text = StringTable.LookupString(6147);
            tileItemElement161.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement161.TextLocation = new System.Drawing.Point(-40, 300);
            connectedItemMain.Elements.Add(tileItemElement155);
            connectedItemMain.Elements.Add(tileItemElement156);
            connectedItemMain.Elements.Add(tileItemElement157);
            connectedItemMain.Elements.Add(tileItemElement158);
            connectedItemMain.Elements.Add(tileItemElement159);
            connectedItemMain.Elements.Add(tileItemElement160);
            connectedItemMain.Elements.Add(tileItemElement161);
            connectedItemMain.Id = 33;
            connectedItemMain.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            connectedItemMain.Name = StringTable.LookupString(3334);
            // 
            // connectedGroupSecondary
            // 
            connectedGroupSecondary.Items.Add(connectedItemSecondary);
            connectedGroupSecondary.Name = StringTable.LookupString(3438);
            // 
            // connectedItemSecondary
            // 
            connectedItemSecondary.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            connectedItemSecondary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            connectedItemSecondary.AppearanceItem.Normal.Options.UseBackColor = true;
            connectedItemSecondary.AppearanceItem.Normal.Options.UseForeColor = true;
            connectedItemSecondary.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement162.Text = StringTable.LookupString(3426);
            tileItemElement162.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement162.TextLocation = new System.Drawing.Point(40, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement163.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(3410))));
            tileItemElement163.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement163.ImageOptions.ImageIndex = 1;
            tileItemElement163.ImageOptions.ImageLocation = new System.Drawing.Point(-50, 70);
            tileItemElement163.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement163.ImageOptions.ImageSize = new System.Drawing.Size(80, 20);
            tileItemElement163.Text = "tileItemElement163";
            ((DevExpress.Utils.ImageOptions)(tileItemElement164.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(3261))));
            tileItemElement164.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement164.ImageOptions.ImageIndex = 2;
            tileItemElement164.ImageOptions.ImageLocation = new System.Drawing.Point(-50, 105);
            tileItemElement164.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement164.ImageOptions.ImageSize = new System.Drawing.Size(80, 20);
            tileItemElement164.Text = "tileItemElement164";
            ((DevExpress.Utils.ImageOptions)(tileItemElement165.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(3212))));
            tileItemElement165.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement165.ImageOptions.ImageIndex = 3;
            tileItemElement165.ImageOptions.ImageLocation = new System.Drawing.Point(-50, 140);
            tileItemElement165.ImageOptions.ImageScaleMode =
                DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement165.ImageOptions.ImageSize = new System.Drawing.Size(80, 20);
            tileItemElement165.Text = "tileItemElement165";
            tileItemElement166.Text = StringTable.LookupString(7286);
            tileItemElement166.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement166.TextLocation = new System.Drawing.Point(40, 70);
            tileItemElement167.Text = StringTable.LookupString(7241);
            tileItemElement167.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement167.TextLocation = new System.Drawing.Point(40, 105);
            tileItemElement168.Text = StringTable.LookupString(7238);
            tileItemElement168.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement168.TextLocation = new System.Drawing.Point(40, 140);
            connectedItemSecondary.Elements.Add(tileItemElement162);
            connectedItemSecondary.Elements.Add(tileItemElement163);
            connectedItemSecondary.Elements.Add(tileItemElement164);
            connectedItemSecondary.Elements.Add(tileItemElement165);
            connectedItemSecondary.Elements.Add(tileItemElement166);
            connectedItemSecondary.Elements.Add(tileItemElement167);
            connectedItemSecondary.Elements.Add(tileItemElement168);
            connectedItemSecondary.Id = 45;
            connectedItemSecondary.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            connectedItemSecondary.Name = StringTable.LookupString(3231);
            // 
            // dataGroupC
            // 
            dataGroupC.Items.Add(alertTile3);
            dataGroupC.Name = StringTable.LookupString(3302);
            // 
            // alertTile3
            // 
            alertTile3.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile3.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile3.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile3.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile3.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile3.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile3.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement169.Text = StringTable.LookupString(393);
            tileItemElement169.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement169.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement170.Text = StringTable.LookupString(2658);
            tileItemElement170.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement170.TextLocation = new System.Drawing.Point(40, 60);
            alertTile3.Elements.Add(tileItemElement169);
            alertTile3.Elements.Add(tileItemElement170);
            alertTile3.Id = 46;
            alertTile3.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            alertTile3.Name = StringTable.LookupString(3322);
            // 
            // overviewPage
            // 
            overviewPage.Caption = StringTable.LookupString(3266);
            overviewPage.Controls.Add(footerLabel);
            overviewPage.Controls.Add(overviewTileControl);
            overviewPage.Name = StringTable.LookupString(3266);
            overviewPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // footerLabel
            // 
            footerLabel.AllowHtmlString = true;
            footerLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            footerLabel.Location = new System.Drawing.Point(40, 480);
            footerLabel.Name = StringTable.LookupString(3107);
            footerLabel.Size = new System.Drawing.Size(115, 13);
            footerLabel.TabIndex = 81;
            footerLabel.Text = StringTable.LookupString(3076);
            footerLabel.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // overviewTileControl
            // 
            overviewTileControl.AllowDrag = false;
            overviewTileControl.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            overviewTileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            overviewTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            overviewTileControl.Groups.Add(overviewGroup);
            overviewTileControl.Groups.Add(overviewGroupSecondary);
            overviewTileControl.Groups.Add(infoGroup);
            overviewTileControl.IndentBetweenGroups = 20;
            overviewTileControl.ItemSize = 180;
            overviewTileControl.Location = new System.Drawing.Point(0, 0);
            overviewTileControl.MaxId = 51;
            overviewTileControl.Name = StringTable.LookupString(3146);
            overviewTileControl.Size = new System.Drawing.Size(1190, 550);
            overviewTileControl.TabIndex = 6;
            overviewTileControl.Text = StringTable.LookupString(6320);
            overviewTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceD);
            // 
            // overviewGroup
            // 
            overviewGroup.Items.Add(fifthDeviceTile);
            overviewGroup.Name = StringTable.LookupString(3152);
            overviewGroup.Text = StringTable.LookupString(6296);
            // 
            // fifthDeviceTile
            // 
            fifthDeviceTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            fifthDeviceTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            fifthDeviceTile.AppearanceItem.Normal.Options.UseBackColor = true;
            fifthDeviceTile.AppearanceItem.Normal.Options.UseForeColor = true;
            fifthDeviceTile.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement171.Text = StringTable.LookupString(6376);
            tileItemElement171.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement171.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement172.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(4005))));
            tileItemElement172.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement172.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement172.Text = "tileItemElement172";
            ((DevExpress.Utils.ImageOptions)(tileItemElement173.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(4020))));
            tileItemElement173.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement173.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement173.Text = "tileItemElement173";
            tileItemElement174.Text = StringTable.LookupString(6351);
            tileItemElement174.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement174.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement175.Text = "tileItemElement175";
            tileItemElement175.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement175.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement176.Text = StringTable.LookupString(6181);
            tileItemElement176.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement176.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement177.Text = StringTable.LookupString(6147);
            tileItemElement177.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement177.TextLocation = new System.Drawing.Point(-40, 300);
            fifthDeviceTile.Elements.Add(tileItemElement171);
            fifthDeviceTile.Elements.Add(tileItemElement172);
            fifthDeviceTile.Elements.Add(tileItemElement173);
            fifthDeviceTile.Elements.Add(tileItemElement174);
            fifthDeviceTile.Elements.Add(tileItemElement175);
            fifthDeviceTile.Elements.Add(tileItemElement176);
            fifthDeviceTile.Elements.Add(tileItemElement177);
            fifthDeviceTile.Id = 33;
            fifthDeviceTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            fifthDeviceTile.Name = StringTable.LookupString(3975);
            // 
            // overviewGroupSecondary
            // 
            overviewGroupSecondary.Items.Add(overviewItemSecondary);
            overviewGroupSecondary.Name = StringTable.LookupString(4078);
            // 
            // overviewItemSecondary
            // 
            overviewItemSecondary.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            overviewItemSecondary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            overviewItemSecondary.AppearanceItem.Normal.Options.UseBackColor = true;
            overviewItemSecondary.AppearanceItem.Normal.Options.UseForeColor = true;
            overviewItemSecondary.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement178.Text = StringTable.LookupString(4066);
            tileItemElement178.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement178.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement179.Text = StringTable.LookupString(3885);
            tileItemElement179.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement179.TextLocation = new System.Drawing.Point(-40, 94);
            tileItemElement180.Text = StringTable.LookupString(3842);
            tileItemElement180.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement180.TextLocation = new System.Drawing.Point(-40, 154);
            tileItemElement181.Text = StringTable.LookupString(3955);
            tileItemElement181.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement181.TextLocation = new System.Drawing.Point(-40, 120);
            tileItemElement182.Text = StringTable.LookupString(3751);
            tileItemElement182.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement182.TextLocation = new System.Drawing.Point(-40, 180);
            overviewItemSecondary.Elements.Add(tileItemElement178);
            overviewItemSecondary.Elements.Add(tileItemElement179);
            overviewItemSecondary.Elements.Add(tileItemElement180);
            overviewItemSecondary.Elements.Add(tileItemElement181);
            overviewItemSecondary.Elements.Add(tileItemElement182);
            overviewItemSecondary.Id = 45;
            overviewItemSecondary.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            overviewItemSecondary.Name = StringTable.LookupString(3737);
            overviewItemSecondary.Tag = 0;
            // 
            // infoGroup
            // 
            infoGroup.Items.Add(alertTile6);
            infoGroup.Name = StringTable.LookupString(3811);
            // 
            // alertTile6
            // 
            alertTile6.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile6.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile6.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile6.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile6.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile6.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile6.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement183.Text = StringTable.LookupString(393);
            tileItemElement183.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement183.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement184.Text = StringTable.LookupString(2658);
            tileItemElement184.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement184.TextLocation = new System.Drawing.Point(40, 60);
            alertTile6.Elements.Add(tileItemElement183);
            alertTile6.Elements.Add(tileItemElement184);
            alertTile6.Id = 50;
            alertTile6.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            alertTile6.Name = StringTable.LookupString(3831);
            // 
            // logsPage
            // 
            logsPage.Caption = StringTable.LookupString(3806);
            logsPage.Controls.Add(deviceSelectCombo);
            logsPage.Controls.Add(trendChart);
            logsPage.Controls.Add(headerLabel);
            logsPage.Controls.Add(refreshButton);
            logsPage.Controls.Add(clearButton);
            logsPage.Controls.Add(exportButton);
            logsPage.Name = StringTable.LookupString(3806);
            logsPage.Size = new System.Drawing.Size(1190, 742);
            logsPage.Paint += new System.Windows.Forms.PaintEventHandler(OnPaintEmpty);
            // 
            // deviceSelectCombo
            // 
            deviceSelectCombo.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            deviceSelectCombo.Location = new System.Drawing.Point(723, 648);
            deviceSelectCombo.Name = StringTable.LookupString(3644);
            deviceSelectCombo.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[]
                    {
                        new DevExpress.XtraEditors.Controls.EditorButton(
                        DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                    });
            deviceSelectCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            deviceSelectCombo.Size = new System.Drawing.Size(184, 20);
            deviceSelectCombo.TabIndex = 63;
            // 
            // trendChart
            // 
            trendChart.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
            xyDiagram1.AxisX.VisibleInPanesSerializable = StringTable.LookupString(3598);
            xyDiagram1.AxisX.WholeRange.Auto = false;
            xyDiagram1.AxisX.WholeRange.MaxValueSerializable = StringTable.LookupString(3595);
            xyDiagram1.AxisX.WholeRange.MinValueSerializable = StringTable.LookupString(550);
            xyDiagram1.AxisY.VisibleInPanesSerializable = StringTable.LookupString(3598);
            xyDiagram1.AxisY.WholeRange.Auto = false;
            xyDiagram1.AxisY.WholeRange.MaxValueSerializable = StringTable.LookupString(3591);
            xyDiagram1.AxisY.WholeRange.MinValueSerializable = StringTable.LookupString(550);
            trendChart.Diagram = xyDiagram1;
            trendChart.Legend.Name = StringTable.LookupString(3586);
            trendChart.Location = new System.Drawing.Point(192, 25);
            trendChart.Name = StringTable.LookupString(3603);
            series1.Name = StringTable.LookupString(3686);
            lineSeriesView1.Color = System.Drawing.Color.FromArgb(((int) (((byte) (254)))), ((int) (((byte) (192)))),
                                                                  ((int) (((byte) (0)))));
            series1.View = lineSeriesView1;
            series2.Name = StringTable.LookupString(3705);
            lineSeriesView2.Color =
                System.Drawing.Color.FromArgb(((int) (((byte) (38)))), ((int) (((byte) (50)))), ((int) (((byte) (56)))));
            series2.View = lineSeriesView2;
            trendChart.SeriesSerializable = new DevExpress.XtraCharts.Series[]
                                   {
                                       series1,
                                       series2
                                   };
            trendChart.Size = new System.Drawing.Size(796, 590);
            trendChart.TabIndex = 62;
            // 
            // headerLabel
            // 
            headerLabel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            headerLabel.AutoSize = true;
            headerLabel.Location = new System.Drawing.Point(324, 669);
            headerLabel.Name = StringTable.LookupString(3696);
            headerLabel.Size = new System.Drawing.Size(0, 13);
            headerLabel.TabIndex = 61;
            // 
            // refreshButton
            // 
            refreshButton.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            refreshButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            refreshButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            refreshButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            refreshButton.Location = new System.Drawing.Point(251, 634);
            refreshButton.Name = StringTable.LookupString(3654);
            refreshButton.Size = new System.Drawing.Size(53, 48);
            refreshButton.TabIndex = 60;
            refreshButton.Text = StringTable.LookupString(12718);
            // 
            // clearButton
            // 
            clearButton.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            clearButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            clearButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            clearButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            clearButton.Location = new System.Drawing.Point(192, 634);
            clearButton.Name = StringTable.LookupString(12708);
            clearButton.Size = new System.Drawing.Size(53, 48);
            clearButton.TabIndex = 59;
            clearButton.Text = StringTable.LookupString(12684);
            // 
            // exportButton
            // 
            exportButton.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                 ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            exportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            exportButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            exportButton.ImageOptions.Image = ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(12682))));
            exportButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            exportButton.Location = new System.Drawing.Point(935, 634);
            exportButton.Name = StringTable.LookupString(12799);
            exportButton.Size = new System.Drawing.Size(53, 48);
            exportButton.TabIndex = 58;
            exportButton.Click += new System.EventHandler(OnStartChartClick);
            // 
            // historyPage
            // 
            historyPage.Caption = StringTable.LookupString(12743);
            historyPage.Controls.Add(historyLabel);
            historyPage.Controls.Add(historyTileControl2);
            historyPage.Name = StringTable.LookupString(12743);
            historyPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // historyLabel
            // 
            historyLabel.AllowHtmlString = true;
            historyLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            historyLabel.Location = new System.Drawing.Point(40, 480);
            historyLabel.Name = StringTable.LookupString(12580);
            historyLabel.Size = new System.Drawing.Size(148, 13);
            historyLabel.TabIndex = 82;
            historyLabel.Text = StringTable.LookupString(12553);
            historyLabel.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // historyTileControl2
            // 
            historyTileControl2.AllowDrag = false;
            historyTileControl2.Dock = System.Windows.Forms.DockStyle.Top;
            historyTileControl2.Groups.Add(historyGroup);
            historyTileControl2.Groups.Add(historyGroupB);
            historyTileControl2.Groups.Add(historyGroupC);
            historyTileControl2.IndentBetweenGroups = 20;
            historyTileControl2.ItemSize = 180;
            historyTileControl2.Location = new System.Drawing.Point(0, 0);
            historyTileControl2.MaxId = 49;
            historyTileControl2.Name = StringTable.LookupString(12613);
            historyTileControl2.Size = new System.Drawing.Size(1190, 550);
            historyTileControl2.TabIndex = 5;
            historyTileControl2.Text = StringTable.LookupString(6320);
            historyTileControl2.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceG);
            // 
            // historyGroup
            // 
            historyGroup.Items.Add(historyItem);
            historyGroup.Name = StringTable.LookupString(12627);
            historyGroup.Text = StringTable.LookupString(6296);
            // 
            // historyItem
            // 
            historyItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            historyItem.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            historyItem.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            historyItem.AppearanceItem.Normal.Options.UseBackColor = true;
            historyItem.AppearanceItem.Normal.Options.UseBorderColor = true;
            historyItem.AppearanceItem.Normal.Options.UseForeColor = true;
            historyItem.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement185.Text = StringTable.LookupString(6376);
            tileItemElement185.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement185.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement186.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(12455))));
            tileItemElement186.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement186.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement186.Text = "tileItemElement186";
            ((DevExpress.Utils.ImageOptions)(tileItemElement187.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(12470))));
            tileItemElement187.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement187.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement187.Text = "tileItemElement187";
            tileItemElement188.Text = StringTable.LookupString(6351);
            tileItemElement188.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement188.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement189.Text = "tileItemElement189";
            tileItemElement189.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement189.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement190.Text = StringTable.LookupString(6181);
            tileItemElement190.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement190.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement191.Text = StringTable.LookupString(6147);
            tileItemElement191.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement191.TextLocation = new System.Drawing.Point(-40, 300);
            historyItem.Elements.Add(tileItemElement185);
            historyItem.Elements.Add(tileItemElement186);
            historyItem.Elements.Add(tileItemElement187);
            historyItem.Elements.Add(tileItemElement188);
            historyItem.Elements.Add(tileItemElement189);
            historyItem.Elements.Add(tileItemElement190);
            historyItem.Elements.Add(tileItemElement191);
            historyItem.Id = 33;
            historyItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            historyItem.Name = StringTable.LookupString(12417);
            // 
            // historyGroupB
            // 
            historyGroupB.Items.Add(channelTextTile);
            historyGroupB.Name = StringTable.LookupString(12520);
            // 
            // channelTextTile
            // 
            channelTextTile.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            channelTextTile.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            channelTextTile.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            channelTextTile.AppearanceItem.Normal.Options.UseBackColor = true;
            channelTextTile.AppearanceItem.Normal.Options.UseBorderColor = true;
            channelTextTile.AppearanceItem.Normal.Options.UseForeColor = true;
            channelTextTile.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement192.Text = StringTable.LookupString(12540);
            tileItemElement192.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement192.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement193.Text = StringTable.LookupString(12325);
            tileItemElement193.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement193.TextLocation = new System.Drawing.Point(-50, 78);
            tileItemElement194.Text = StringTable.LookupString(12299);
            tileItemElement194.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement194.TextLocation = new System.Drawing.Point(-50, 114);
            tileItemElement195.Text = StringTable.LookupString(12393);
            tileItemElement195.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement195.TextLocation = new System.Drawing.Point(-50, 150);
            tileItemElement196.Text = StringTable.LookupString(12367);
            tileItemElement196.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement196.TextLocation = new System.Drawing.Point(-50, 186);
            tileItemElement197.Text = StringTable.LookupString(13229);
            tileItemElement197.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement197.TextLocation = new System.Drawing.Point(-50, 222);
            tileItemElement198.Text = StringTable.LookupString(13235);
            tileItemElement198.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement198.TextLocation = new System.Drawing.Point(-50, 62);
            tileItemElement199.Text = StringTable.LookupString(13235);
            tileItemElement199.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement199.TextLocation = new System.Drawing.Point(-50, 98);
            tileItemElement200.Text = StringTable.LookupString(13235);
            tileItemElement200.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement200.TextLocation = new System.Drawing.Point(-50, 134);
            tileItemElement201.Text = StringTable.LookupString(13235);
            tileItemElement201.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement201.TextLocation = new System.Drawing.Point(-50, 170);
            tileItemElement202.Text = StringTable.LookupString(13235);
            tileItemElement202.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement202.TextLocation = new System.Drawing.Point(-50, 206);
            channelTextTile.Elements.Add(tileItemElement192);
            channelTextTile.Elements.Add(tileItemElement193);
            channelTextTile.Elements.Add(tileItemElement194);
            channelTextTile.Elements.Add(tileItemElement195);
            channelTextTile.Elements.Add(tileItemElement196);
            channelTextTile.Elements.Add(tileItemElement197);
            channelTextTile.Elements.Add(tileItemElement198);
            channelTextTile.Elements.Add(tileItemElement199);
            channelTextTile.Elements.Add(tileItemElement200);
            channelTextTile.Elements.Add(tileItemElement201);
            channelTextTile.Elements.Add(tileItemElement202);
            channelTextTile.Id = 45;
            channelTextTile.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            channelTextTile.Name = StringTable.LookupString(13210);
            channelTextTile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnRelayTileClick);
            // 
            // historyGroupC
            // 
            historyGroupC.Items.Add(alertTile7);
            historyGroupC.Name = StringTable.LookupString(13308);
            // 
            // alertTile7
            // 
            alertTile7.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile7.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile7.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile7.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile7.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile7.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile7.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement205.Text = StringTable.LookupString(393);
            tileItemElement205.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement206.Text = StringTable.LookupString(506);
            tileItemElement206.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement206.TextLocation = new System.Drawing.Point(40, 60);
            alertTile7.Elements.Add(tileItemElement205);
            alertTile7.Elements.Add(tileItemElement206);
            alertTile7.Id = 48;
            alertTile7.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            alertTile7.Name = StringTable.LookupString(13296);
            // 
            // gridPage
            // 
            gridPage.Caption = StringTable.LookupString(13275);
            gridPage.Controls.Add(deviceGrid);
            gridPage.Name = StringTable.LookupString(13275);
            gridPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // deviceGrid
            // 
            deviceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            deviceGrid.Location = new System.Drawing.Point(0, 0);
            deviceGrid.MainView = deviceGridView;
            deviceGrid.Name = StringTable.LookupString(13116);
            deviceGrid.Size = new System.Drawing.Size(1190, 742);
            deviceGrid.TabIndex = 0;
            deviceGrid.ViewCollection.AddRange(
                new DevExpress.XtraGrid.Views.Base.BaseView[]
                    {
                        deviceGridView
                    });
            deviceGridView.GridControl = deviceGrid;
            deviceGridView.Name = StringTable.LookupString(13070);
            // 
            // selectPage
            // 
            selectPage.Caption = StringTable.LookupString(13087);
            selectPage.Controls.Add(labelDeviceH);
            selectPage.Controls.Add(selectTileControl);
            selectPage.Name = StringTable.LookupString(13087);
            selectPage.Size = new System.Drawing.Size(1190, 742);
            // 
            // labelDeviceH
            // 
            labelDeviceH.AllowHtmlString = true;
            labelDeviceH.Anchor = System.Windows.Forms.AnchorStyles.Top;
            labelDeviceH.Location = new System.Drawing.Point(40, 480);
            labelDeviceH.Name = StringTable.LookupString(13175);
            labelDeviceH.Size = new System.Drawing.Size(177, 13);
            labelDeviceH.TabIndex = 84;
            labelDeviceH.Text = StringTable.LookupString(13139);
            labelDeviceH.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(OnHyperlinkClick);
            // 
            // selectTileControl
            // 
            selectTileControl.AllowDrag = false;
            selectTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            selectTileControl.Groups.Add(selectGroup);
            selectTileControl.Groups.Add(selectGroupB);
            selectTileControl.Groups.Add(selectGroupC);
            selectTileControl.IndentBetweenGroups = 20;
            selectTileControl.ItemSize = 180;
            selectTileControl.Location = new System.Drawing.Point(0, 0);
            selectTileControl.MaxId = 52;
            selectTileControl.Name = StringTable.LookupString(13029);
            selectTileControl.Size = new System.Drawing.Size(1190, 550);
            selectTileControl.TabIndex = 83;
            selectTileControl.Text = StringTable.LookupString(6320);
            selectTileControl.Paint += new System.Windows.Forms.PaintEventHandler(AlignLabelDeviceH);
            // 
            // selectGroup
            // 
            selectGroup.Items.Add(selectItem);
            selectGroup.Name = StringTable.LookupString(13002);
            selectGroup.Text = StringTable.LookupString(6296);
            // 
            // selectItem
            // 
            selectItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            selectItem.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            selectItem.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            selectItem.AppearanceItem.Normal.Options.UseBackColor = true;
            selectItem.AppearanceItem.Normal.Options.UseBorderColor = true;
            selectItem.AppearanceItem.Normal.Options.UseForeColor = true;
            selectItem.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement207.Text = StringTable.LookupString(6376);
            tileItemElement207.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement207.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement208.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(13022))));
            tileItemElement208.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement208.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement208.Text = "tileItemElement208";
            ((DevExpress.Utils.ImageOptions)(tileItemElement209.ImageOptions)).Image =
                ((System.Drawing.Image)
                    (resources.GetObject(StringTable.LookupString(12841))));
            tileItemElement209.ImageOptions.ImageAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement209.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement209.Text = "tileItemElement209";
            tileItemElement210.Text = StringTable.LookupString(6351);
            tileItemElement210.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement210.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement211.Text = "tileItemElement211";
            tileItemElement211.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement211.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement212.Text = StringTable.LookupString(6181);
            tileItemElement212.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement212.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement213.Text = StringTable.LookupString(6147);
            tileItemElement213.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement213.TextLocation = new System.Drawing.Point(-40, 300);
            selectItem.Elements.Add(tileItemElement207);
            selectItem.Elements.Add(tileItemElement208);
            selectItem.Elements.Add(tileItemElement209);
            selectItem.Elements.Add(tileItemElement210);
            selectItem.Elements.Add(tileItemElement211);
            selectItem.Elements.Add(tileItemElement212);
            selectItem.Elements.Add(tileItemElement213);
            selectItem.Id = 33;
            selectItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            selectItem.Name = StringTable.LookupString(12856);
            // 
            // selectGroupB
            // 
            selectGroupB.Items.Add(selectItemB);
            selectGroupB.Items.Add(selectItemC);
            selectGroupB.Name = StringTable.LookupString(12826);
            // 
            // selectItemB
            // 
            selectItemB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            selectItemB.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            selectItemB.AppearanceItem.Normal.Options.UseBackColor = true;
            selectItemB.AppearanceItem.Normal.Options.UseBorderColor = true;
            selectItemB.BackgroundImage = global::welrizo.Properties.Resources.Bitmap147;
            tileItemElement214.Text = StringTable.LookupString(12910);
            tileItemElement214.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement214.TextLocation = new System.Drawing.Point(0, -10);
            selectItemB.Elements.Add(tileItemElement214);
            selectItemB.Id = 49;
            selectItemB.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            selectItemB.Name = StringTable.LookupString(12889);
            selectItemB.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnActiveDeviceTileClick);
            // 
            // selectItemC
            // 
            selectItemC.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            selectItemC.AppearanceItem.Normal.BorderColor = System.Drawing.Color.White;
            selectItemC.AppearanceItem.Normal.Options.UseBackColor = true;
            selectItemC.AppearanceItem.Normal.Options.UseBorderColor = true;
            selectItemC.BackgroundImage = global::welrizo.Properties.Resources.Bitmap147;
            tileItemElement215.Text = StringTable.LookupString(13753);
            tileItemElement215.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement215.TextLocation = new System.Drawing.Point(0, -10);
            selectItemC.Elements.Add(tileItemElement215);
            selectItemC.Id = 51;
            selectItemC.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            selectItemC.Name = StringTable.LookupString(13817);
            selectItemC.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(OnDeleteDevicesClick);
            // 
            // selectGroupC
            // 
            selectGroupC.Items.Add(alertTile8);
            selectGroupC.Name = StringTable.LookupString(13776);
            // 
            // alertTile8
            // 
            alertTile8.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertTile8.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertTile8.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertTile8.AppearanceItem.Normal.Options.UseBackColor = true;
            alertTile8.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertTile8.AppearanceItem.Normal.Options.UseForeColor = true;
            alertTile8.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement216.Text = StringTable.LookupString(393);
            tileItemElement216.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement217.Text = StringTable.LookupString(506);
            tileItemElement217.TextAlignment =
                DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement217.TextLocation = new System.Drawing.Point(40, 60);
            alertTile8.Elements.Add(tileItemElement216);
            alertTile8.Elements.Add(tileItemElement217);
            alertTile8.Id = 48;
            alertTile8.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            alertTile8.Name = StringTable.LookupString(13604);
            // 
            // alertGroup
            // 
            alertGroup.Name = StringTable.LookupString(13574);
            // 
            // alertGroupB
            // 
            alertGroupB.Name = StringTable.LookupString(13595);
            // 
            // alertTileControl
            // 
            alertTileControl.AllowDrag = false;
            alertTileControl.Dock = System.Windows.Forms.DockStyle.Top;
            alertTileControl.Groups.Add(alertGroupB);
            alertTileControl.Groups.Add(alertGroup);
            alertTileControl.Location = new System.Drawing.Point(0, 0);
            alertTileControl.Name = StringTable.LookupString(13676);
            alertTileControl.Size = new System.Drawing.Size(240, 150);
            alertTileControl.TabIndex = 0;
            // 
            // eventGroupD
            // 
            eventGroupD.Items.Add(eventItemD);
            eventGroupD.Name = StringTable.LookupString(13667);
            // 
            // eventItemD
            // 
            eventItemD.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            eventItemD.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            eventItemD.AppearanceItem.Normal.Options.UseBackColor = true;
            eventItemD.AppearanceItem.Normal.Options.UseBorderColor = true;
            eventItemD.BackgroundImage = ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(13682))));
            tileItemElement218.Text = StringTable.LookupString(13477);
            tileItemElement218.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement218.TextLocation = new System.Drawing.Point(0, 20);
            ((DevExpress.Utils.ImageOptions)(tileItemElement219.ImageOptions)).Image = ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(13466))));
            tileItemElement219.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement219.Text = "";
            eventItemD.Elements.Add(tileItemElement218);
            eventItemD.Elements.Add(tileItemElement219);
            eventItemD.Id = 53;
            eventItemD.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            eventItemD.Name = StringTable.LookupString(13541);
            eventItemD.Tag = StringTable.LookupString(13516);
            // 
            // dataItemSecondary
            // 
            dataItemSecondary.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            dataItemSecondary.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            dataItemSecondary.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            dataItemSecondary.AppearanceItem.Normal.Options.UseBackColor = true;
            dataItemSecondary.AppearanceItem.Normal.Options.UseBorderColor = true;
            dataItemSecondary.AppearanceItem.Normal.Options.UseForeColor = true;
            dataItemSecondary.BackgroundImage = ((System.Drawing.Image) (resources.GetObject(StringTable.LookupString(13513))));
            tileItemElement220.Text = StringTable.LookupString(1799);
            tileItemElement220.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement220.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement221.Text = StringTable.LookupString(1910);
            tileItemElement221.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement221.TextLocation = new System.Drawing.Point(-40, 180);
            tileItemElement222.Text = StringTable.LookupString(1701);
            tileItemElement222.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement222.TextLocation = new System.Drawing.Point(-40, 120);
            tileItemElement223.Text = StringTable.LookupString(1675);
            tileItemElement223.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement223.TextLocation = new System.Drawing.Point(-40, 94);
            tileItemElement224.Text = StringTable.LookupString(1742);
            tileItemElement224.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement224.TextLocation = new System.Drawing.Point(-40, 154);
            dataItemSecondary.Elements.Add(tileItemElement220);
            dataItemSecondary.Elements.Add(tileItemElement221);
            dataItemSecondary.Elements.Add(tileItemElement222);
            dataItemSecondary.Elements.Add(tileItemElement223);
            dataItemSecondary.Elements.Add(tileItemElement224);
            dataItemSecondary.Id = 45;
            dataItemSecondary.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            dataItemSecondary.Name = StringTable.LookupString(13523);
            dataItemF.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            dataItemF.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            dataItemF.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            dataItemF.AppearanceItem.Normal.Options.UseBackColor = true;
            dataItemF.AppearanceItem.Normal.Options.UseBorderColor = true;
            dataItemF.AppearanceItem.Normal.Options.UseForeColor = true;
            dataItemF.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            tileItemElement225.Text = StringTable.LookupString(393);
            tileItemElement225.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement225.TextLocation = new System.Drawing.Point(40, 25);
            tileItemElement226.Text = StringTable.LookupString(2658);
            tileItemElement226.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement226.TextLocation = new System.Drawing.Point(40, 60);
            dataItemF.Elements.Add(tileItemElement225);
            dataItemF.Elements.Add(tileItemElement226);
            dataItemF.Id = 49;
            dataItemF.ItemSize = DevExpress.XtraEditors.TileItemSize.Large;
            dataItemF.Name = StringTable.LookupString(13349);
            alertItem.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertItem.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertItem.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertItem.AppearanceItem.Normal.Options.UseBackColor = true;
            alertItem.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertItem.AppearanceItem.Normal.Options.UseForeColor = true;
            alertItem.BackgroundImage = global::welrizo.Properties.Resources.Bitmap148;
            alertItem.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            ((DevExpress.Utils.ImageOptions)(tileItemElement227.ImageOptions)).Image = global::welrizo.Properties.Resources.Bitmap075;
            tileItemElement227.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement227.ImageOptions.ImageLocation = new System.Drawing.Point(40, 0);
            tileItemElement227.Text = "";
            tileItemElement228.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement228.ImageOptions.ImageIndex = 1;
            tileItemElement228.ImageOptions.ImageLocation = new System.Drawing.Point(517, 90);
            tileItemElement228.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement228.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement228.Text = "";
            tileItemElement229.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement229.ImageOptions.ImageIndex = 2;
            tileItemElement229.ImageOptions.ImageLocation = new System.Drawing.Point(556, 90);
            tileItemElement229.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement229.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement229.Text = "";
            tileItemElement230.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement230.ImageOptions.ImageIndex = 3;
            tileItemElement230.ImageOptions.ImageLocation = new System.Drawing.Point(595, 90);
            tileItemElement230.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileItemElement230.ImageOptions.ImageSize = new System.Drawing.Size(15, 15);
            tileItemElement230.Text = "";
            tileItemElement231.Text = StringTable.LookupString(7794);
            tileItemElement231.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement231.TextLocation = new System.Drawing.Point(30, 30);
            tileItemElement232.Text = StringTable.LookupString(7765);
            tileItemElement232.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement232.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement233.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement233.ImageOptions.ImageLocation = new System.Drawing.Point(154, 148);
            tileItemElement233.Text = "";
            tileItemElement234.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement234.ImageOptions.ImageLocation = new System.Drawing.Point(236, 148);
            tileItemElement234.Text = "";
            tileItemElement235.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement235.ImageOptions.ImageLocation = new System.Drawing.Point(512, 146);
            tileItemElement235.Text = "";
            alertItem.Elements.Add(tileItemElement227);
            alertItem.Elements.Add(tileItemElement228);
            alertItem.Elements.Add(tileItemElement229);
            alertItem.Elements.Add(tileItemElement230);
            alertItem.Elements.Add(tileItemElement231);
            alertItem.Elements.Add(tileItemElement232);
            alertItem.Elements.Add(tileItemElement233);
            alertItem.Elements.Add(tileItemElement234);
            alertItem.Elements.Add(tileItemElement235);
            alertItem.Id = 61;
            alertItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            alertItem.Name = StringTable.LookupString(13375);
            alertItemB.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            alertItemB.AppearanceItem.Normal.BorderColor = System.Drawing.Color.LightGray;
            alertItemB.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            alertItemB.AppearanceItem.Normal.Options.UseBackColor = true;
            alertItemB.AppearanceItem.Normal.Options.UseBorderColor = true;
            alertItemB.AppearanceItem.Normal.Options.UseForeColor = true;
            alertItemB.BackgroundImage = global::welrizo.Properties.Resources.Bitmap146;
            alertItemB.BorderVisibility = DevExpress.XtraEditors.TileItemBorderVisibility.Never;
            tileItemElement236.Text = StringTable.LookupString(6376);
            tileItemElement236.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement236.TextLocation = new System.Drawing.Point(0, 25);
            ((DevExpress.Utils.ImageOptions)(tileItemElement237.ImageOptions)).Image = global::welrizo.Properties.Resources.Bitmap118;
            tileItemElement237.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement237.ImageOptions.ImageLocation = new System.Drawing.Point(0, 40);
            tileItemElement237.Text = "";
            ((DevExpress.Utils.ImageOptions)(tileItemElement238.ImageOptions)).Image = global::welrizo.Properties.Resources.Bitmap139;
            tileItemElement238.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement238.ImageOptions.ImageLocation = new System.Drawing.Point(0, 180);
            tileItemElement238.Text = "";
            tileItemElement239.Text = StringTable.LookupString(6351);
            tileItemElement239.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement239.TextLocation = new System.Drawing.Point(0, 186);
            tileItemElement240.Text = "";
            tileItemElement240.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
            tileItemElement240.TextLocation = new System.Drawing.Point(0, 212);
            tileItemElement241.Text = StringTable.LookupString(6181);
            tileItemElement241.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement241.TextLocation = new System.Drawing.Point(30, 300);
            tileItemElement242.Text = StringTable.LookupString(13361);
            tileItemElement242.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement242.TextLocation = new System.Drawing.Point(-40, 300);
            alertItemB.Elements.Add(tileItemElement236);
            alertItemB.Elements.Add(tileItemElement237);
            alertItemB.Elements.Add(tileItemElement238);
            alertItemB.Elements.Add(tileItemElement239);
            alertItemB.Elements.Add(tileItemElement240);
            alertItemB.Elements.Add(tileItemElement241);
            alertItemB.Elements.Add(tileItemElement242);
            alertItemB.Id = 64;
            alertItemB.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            alertItemB.Name = StringTable.LookupString(13332);
            selectGroupD.Name = StringTable.LookupString(13422);
            tileItemElement243.Text = StringTable.LookupString(13410);
            selectItemE.Elements.Add(tileItemElement243);
            selectItemE.Id = 49;
            selectItemE.ItemSize = DevExpress.XtraEditors.TileItemSize.Small;
            selectItemE.Name = StringTable.LookupString(13410);
            // 
            // ucOnline
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(navigationFrame);
            Name = StringTable.LookupString(13428);
            Size = new System.Drawing.Size(1190, 742);
            ((System.ComponentModel.ISupportInitialize) (navigationFrame)).EndInit();
            navigationFrame.ResumeLayout(false);
            pageSecond.ResumeLayout(false);
            pageSecond.PerformLayout();
            menuPage.ResumeLayout(false);
            menuPage.PerformLayout();
            setupPage.ResumeLayout(false);
            setupPage.PerformLayout();
            logPage.ResumeLayout(false);
            logPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (filterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (addressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (typeComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (statusMemo2.Properties)).EndInit();
            networkPage.ResumeLayout(false);
            networkOverviewPage.ResumeLayout(false);
            networkOverviewPage.PerformLayout();
            devicesPage.ResumeLayout(false);
            devicesPage.PerformLayout();
            connectedPage.ResumeLayout(false);
            connectedPage.PerformLayout();
            overviewPage.ResumeLayout(false);
            overviewPage.PerformLayout();
            logsPage.ResumeLayout(false);
            logsPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (deviceSelectCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (trendChart)).EndInit();
            historyPage.ResumeLayout(false);
            historyPage.PerformLayout();
            gridPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (deviceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (deviceGridView)).EndInit();
            selectPage.ResumeLayout(false);
            selectPage.PerformLayout();
            ResumeLayout(false);
        }
    }
}
