/*
 * Part of the main form: shared signaling and flag state is reset once per type, small async
 * helpers ask deviceApi for version and firmware data, and a one-time startup routine walks
 * through tutorial, password-checker, internet and update checks. Each startup check that fails or
 * takes action ends the routine, and any exception is logged instead of raised. The remaining
 * methods push deviceState to deviceApi, either when the state id changes or after a relay status
 * request has settled.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace welrizo
{
	public partial class fMain : XtraForm
	{
		/// <summary>
		/// Runs once before first use of the type; all three events start unsignaled, so waiters
		/// block until something sets them.
		/// </summary>
		static fMain()
		{
			fMain.InitSignal = new ManualResetEvent(false);
			fMain.DataSignal = new ManualResetEvent(false);
			fMain.ExitSignal = new ManualResetEvent(false);
			fMain.ackReceived = false;
			fMain.isBusy = false;
			fMain.binaryMode = false;
			fMain.retryCount = 0;
			fMain.awaitingReply = false;
		}

		private async Task<DeviceApi.VersionInfo> FetchInfoAsync()
		{
			return await this.deviceApi.GetVersion();
		}

		private void TriggerUpdateClick()
		{
			this.checkUpdateItem.PerformClick();
		}

		/// <summary>
		/// Bundles the version, ident and owning form so LookupAsync can request firmware for that
		/// version on the signed-in user's behalf.
		/// </summary>
		private sealed class FirmwareCheckState
		{
			public DeviceApi.VersionInfo versionInfo;

			public string ident;

			public fMain owner;

			public FirmwareCheckState()
			{
			}

			internal async Task<DeviceApi.FirmwareInfo> LookupAsync()
			{
				return await this.owner.deviceApi.RequestFirmware(this.versionInfo.version, Session.UserEmail, this.ident);
			}
		}

		private async void RunStartupChecks()
		{
			try
			{
				// The firstLoad guard makes the checks run at most once per form instance.
				if (!this.firstLoad)
				{
					return;
				}
				this.firstLoad = false;
				// Any value other than false becomes true.
				if (this.BagSavedSettings.TutorialFirstLoad != false)
				{
					this.BagSavedSettings.TutorialFirstLoad = true;
				}
				// When the tutorial path is taken, the routine stops whatever the answer, so the
				// later checks wait for a later load.
				if (Convert.ToBoolean(this.BagSavedSettings.TutorialFirstLoad))
				{
					if (XtraMessageBox.Show(StringTable.LookupString(29434), StringTable.LookupString(29211), MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						this.AdornerStartTutorial();
					}
					return;
				}
				// A count below 10 shows a message and stops before the lock and update checks.
				if (this.passwordChecker.GetCount() < 10)
				{
					XtraMessageBox.Show(StringTable.LookupString(29288));
					return;
				}
				if (this.passwordChecker.IsLocked())
				{
					XtraMessageBox.Show(StringTable.LookupString(30010));
					if (this.passwordChecker.TryUnlock())
					{
						XtraMessageBox.Show(StringTable.LookupString(30056));
					}
					return;
				}
				if (!Helper.CheckInternetConnection(StringTable.LookupString(30018)))
				{
					return;
				}
				DeviceInfo deviceInfo = await this.deviceApi.GetDevice(3);
				if (Helper.CheckForUpdate(deviceInfo.version) > 0 && XtraMessageBox.Show(StringTable.LookupString(29861) + deviceInfo.versionName + StringTable.LookupString(29926), StringTable.LookupString(29904), MessageBoxButtons.YesNo, DefaultBoolean.True) == DialogResult.Yes)
				{
					// GetTempPath already ends with a separator, so a fileName of "dir/fw.bin"
					// gives the temp folder plus "fw.bin".
					this.firmwarePath = Path.GetTempPath() + Path.GetFileName(deviceInfo.fileName);
					this.DownloadUpdate(deviceInfo.downloadUrl);
				}
			}
			catch (Exception exception)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(29735), exception.Message);
			}
		}

		private async void idleTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// The timer is switched off before the 3-second wait so the tick cannot fire again
				// meanwhile; nothing here turns it back on.
				this.idleTimer.Enabled = false;
				await Task.Delay(3000);
				this.RequestAuthentication();
				this.projectDeviceIndex = 0;
			}
			catch (Exception exception)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(29708), exception.Message);
			}
		}

		private async void SyncDeviceState()
		{
			// A report is sent only for the listed state ids and only when the id differs from the
			// last one reported; lastStateId is set before the await.
			if (new int[] { 11, 12, 13, 19, 20, 21, 22, 23, 24 }.Contains(this.deviceState.StateId) && this.deviceState.StateId != this.lastStateId)
			{
				this.lastStateId = this.deviceState.StateId;
				await this.deviceApi.ReportState(Session.UserEmail, Session.UserName, Session.UserOrganisation, this.deviceState);
			}
		}

		private async void ReportRelayStatus()
		{
			this.RequestRelayStatus();
			// Polls every 100 ms with no timeout until actionPhase is no longer 3.
			while (this.actionPhase == 3)
			{
				await Task.Delay(100);
			}
			await this.deviceApi.ReportState(Session.UserEmail, Session.UserName, Session.UserOrganisation, this.deviceState);
		}

		private async void CheckRelayStatus()
		{
			// The idle timer is off while the relay check runs and is switched back on once the
			// report completes.
			this.idleTimer.Enabled = false;
			this.RequestRelayStatus();
			while (this.actionPhase == 3)
			{
				await Task.Delay(100);
			}
			if (await this.deviceApi.ReportState(Session.UserEmail, Session.UserName, Session.UserOrganisation, this.deviceState))
			{
				XtraMessageBox.Show(StringTable.LookupString(29726));
			}
			this.idleTimer.Enabled = true;
		}
	}
}
