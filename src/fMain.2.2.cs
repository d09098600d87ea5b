/*
 * Runs the request–reply command sequences with the connected device and keeps the program's copy
 * of its state. Each next…Action method reads currentCommand, sets it to the following command and
 * sends that with SendCommand. Each matching handle…Action stores a reply in xConnected, Session
 * or deviceState according to the command that currentCommand still names. actionPhase is the
 * value the sequences test: the scan checks 1, the sync checks 2 and the network pass checks 4,
 * and a sequence sets it to 0 on its last step. The rest switches the connection-dependent menu
 * items, gives small accessors and one-shot commands over the shared device fields, and loads,
 * imports or edits xProject.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using welrizo.Model.Object;
using welrizo.Properties;
using welrizo.View.Form;
using welrizo.View.Usercontrol;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;
using wclBluetooth;

namespace welrizo
{
	public partial class fMain : XtraForm
	{
		/// <summary>
		/// Advances the network read chain 51 → 23 → 37 → 90 for the device at activeDeviceIndex.
		/// The inAction argument is not used.
		/// </summary>
		public void nextNetworkAction(int inAction)
		{
			switch (currentCommand)
			{
			case 51:
				currentCommand = 23;
				SendCommand(ConfigParser.FormatMessage(23, activeDeviceIndex.ToString(), "", "", "", ""));
				break;
			case 23:
				currentCommand = 37;
				SendCommand(ConfigParser.FormatMessage(37, activeDeviceIndex.ToString(), "", "", "", ""));
				break;
			case 37:
				currentCommand = 90;
				SendCommand(ConfigParser.FormatMessage(90, activeDeviceIndex.ToString(), "", "", "", ""));
				break;
			// Last step: no command is sent, and resetting actionPhase lets the check below move
			// on to the next device.
			case 90:
				actionPhase = 0;
				break;
			}
			// In network mode, while the phase is not 4, this moves to the next live device and
			// restarts the chain at 51 with phase 4. A device's chain therefore runs to its end
			// before the next one starts. Example: with three live devices, indexes 0, 1 and 2 are
			// read in turn, and nothing more is sent after index 2.
			if (!xConnected.Standalone && actionPhase != 4 && activeDeviceIndex < xConnected.LiveDevices.Count - 1)
			{
				activeDeviceIndex++;
				actionPhase = 4;
				currentCommand = 51;
				SendCommand(ConfigParser.FormatMessage(51, activeDeviceIndex.ToString(), "", "", "", ""));
			}
		}

		/// <summary>
		/// Stores the reply to the command in currentCommand. It must run before nextScanAction for
		/// the same reply, because that call moves currentCommand on. Replies for indexes not valid
		/// in LiveDevices, or that fail to parse, throw and are only logged, so the field keeps its
		/// old value.
		/// </summary>
		public void handleScanAction(string inputData)
		{
			try
			{
				switch (currentCommand)
				{
				case 74:
					xConnected.Name = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 76:
					xConnected.ResponsiblePerson = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 78:
					xConnected.Organisation = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 80:
					xConnected.Description = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 61:
					Session.ConnectedDevicePassword = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 55:
				{
					// The count is the number of colon-separated parts of the reply. Example:
					// "a:b:c" gives 3, and network mode adds 1, giving 4 entries.
					int num3 = inputData.Split(':').Length - 1 + 1;
					if (!xConnected.Standalone)
					{
						num3++;
					}
					// Appends entries numbered 0 to num3-1 to the existing list without clearing
					// it. Entries after the first get the looked-up text followed by their index,
					// for example the text then "2".
					for (int i = 0; i < num3; i++)
					{
						LiveDevice liveDevice = new LiveDevice();
						liveDevice.Number = i;
						if (i > 0)
						{
							liveDevice.Name = StringTable.LookupString(18363) + i.ToString();
						}
						xConnected.LiveDevices.Add(liveDevice);
					}
					deviceState.DeviceCount = num3;
					break;
				}
				case 54:
					xConnected.LiveDevices[activeDeviceIndex].DetentForceId = ConfigParser.ParseIntSimple(inputData);
					break;
				case 33:
					xConnected.LiveDevices[activeDeviceIndex].TypeId = ConfigParser.ParseIntAfterLastDelimiter(inputData);
					break;
				case 70:
					// Name, description and the address value in case 90 are kept only for the
					// first device. Other indexes ignore these replies.
					if (activeDeviceIndex == 0)
					{
						xConnected.LiveDevices[activeDeviceIndex].Name = ConfigParser.GetTextAfterLastDelimiter(inputData);
					}
					break;
				case 72:
					if (activeDeviceIndex == 0)
					{
						xConnected.LiveDevices[activeDeviceIndex].Description = ConfigParser.GetTextAfterLastDelimiter(inputData);
					}
					break;
				case 90:
					if (activeDeviceIndex == 0)
					{
						deviceAddressValue = ConfigParser.ParseIntAfterLastSeparator(inputData);
					}
					break;
				case 40:
					xConnected.LiveDevices[activeDeviceIndex].Firmware = ConfigParser.TrimSeparatorText(inputData);
					break;
				case 13:
					xConnected.LiveDevices[activeDeviceIndex].Serial = ConfigParser.TrimEndCommaText(inputData);
					if (activeDeviceIndex == 0)
					{
						// The first device's Mac is taken from the RFCOMM client address,
						// formatted with the looked-up format string, and not from the reply.
						xConnected.LiveDevices[activeDeviceIndex].Mac = rfCommClient.Address.ToString(StringTable.LookupString(18352));
					}
					break;
				case 109:
				{
					// Ident is the hash from Helper.GetMd5Hash of the lowercased link address
					// followed by the lowercased Uid. It therefore changes if either the link or
					// the reported Uid changes.
					string text = rfCommClient.Address.ToString(StringTable.LookupString(18352)).ToLower();
					xConnected.LiveDevices[activeDeviceIndex].Uid = ConfigParser.TrimEndCommaTextAlt(inputData);
					string text2 = xConnected.LiveDevices[activeDeviceIndex].Uid.ToLower();
					xConnected.LiveDevices[activeDeviceIndex].Ident = Helper.GetMd5Hash(text + text2, false);
					break;
				}
				case 82:
					xConnected.LiveDevices[activeDeviceIndex].RelayValues = ConfigParser.ParseRelayValues(inputData);
					if (activeDeviceIndex == 0)
					{
						// The raw reply text is kept only for the first device.
						deviceState.B10D = inputData;
					}
					break;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18316), ex.Message);
			}
		}

		/// <summary>
		/// Advances the scan chain 17 → 74 → 76 → 78 → 80 → 61 → 55 → 54 → 33 → 70 → 72 → 90 → 40 →
		/// 13 → 109 → 82. The first six commands read connection-wide data and the device count, so
		/// they run once. The later commands read per-device data.
		/// </summary>
		public void nextScanAction(int inAction)
		{
			try
			{
				switch (currentCommand)
				{
				case 17:
					currentCommand = 74;
					SendCommand(ConfigParser.FormatMessage(74, StringTable.LookupString(18325), "", "", "", ""));
					break;
				case 74:
					currentCommand = 76;
					SendCommand(ConfigParser.FormatMessage(76, StringTable.LookupString(18325), "", "", "", ""));
					break;
				case 76:
					currentCommand = 78;
					SendCommand(ConfigParser.FormatMessage(78, StringTable.LookupString(18325), "", "", "", ""));
					break;
				case 78:
					currentCommand = 80;
					SendCommand(ConfigParser.FormatMessage(80, StringTable.LookupString(18325), "", "", "", ""));
					break;
				case 80:
					currentCommand = 61;
					SendCommand(ConfigParser.FormatMessage(61, "", "", "", "", ""));
					break;
				case 61:
					currentCommand = 55;
					SendCommand(ConfigParser.FormatMessage(55, "", "", "", "", ""));
					break;
				case 55:
					currentCommand = 54;
					SendCommand(ConfigParser.FormatMessage(54, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 54:
					currentCommand = 33;
					SendCommand(ConfigParser.FormatMessage(33, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 33:
					currentCommand = 70;
					SendCommand(ConfigParser.FormatMessage(70, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 70:
					currentCommand = 72;
					SendCommand(ConfigParser.FormatMessage(72, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 72:
					currentCommand = 90;
					SendCommand(ConfigParser.FormatMessage(90, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 90:
					currentCommand = 40;
					SendCommand(ConfigParser.FormatMessage(40, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 40:
					currentCommand = 13;
					SendCommand(ConfigParser.FormatMessage(13, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 13:
					currentCommand = 109;
					SendCommand(ConfigParser.FormatMessage(109, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 109:
					currentCommand = 82;
					SendCommand(ConfigParser.FormatMessage(82, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 82:
					actionPhase = 0;
					break;
				}
				// Further network devices rejoin the chain at 33, so the commands before it are
				// not repeated for them. Setting phase 1 keeps this block from firing again until
				// case 82 resets the phase to 0.
				if (!xConnected.Standalone && actionPhase != 1 && activeDeviceIndex < xConnected.LiveDevices.Count - 1)
				{
					activeDeviceIndex++;
					actionPhase = 1;
					currentCommand = 33;
					SendCommand(ConfigParser.FormatMessage(33, activeDeviceIndex.ToString(), "", "", "", ""));
				}
				// Runs only when no further device was started, and copies the values of the first
				// device into deviceState. A reply error that leaves Firmware or other entries
				// null makes this block throw, and the throw is logged.
				if (actionPhase != 1)
				{
					deviceState.Mac = xConnected.LiveDevices[0].Mac;
					deviceState.Uid = xConnected.LiveDevices[0].Uid;
					deviceState.Ident = xConnected.LiveDevices[0].Ident;
					deviceState.Serial = xConnected.LiveDevices[0].Serial;
					deviceState.DetentForceId = xConnected.LiveDevices[0].DetentForceId;
					deviceState.TypeId = xConnected.LiveDevices[0].TypeId;
					deviceState.RuntimeReset = deviceAddressValue;
					deviceState.TechnologyId = (xConnected.Standalone ? 1 : 2);
					deviceState.Firmware = xConnected.LiveDevices[0].Firmware;
					activeDeviceIndex = 0;
					UpdateDeviceState();
					UpdateDeviceView();
					// Compares lengths before and after removing every occurrence of the looked-up
					// string. For a one-character string this is the occurrence count, and fewer
					// than 2 shows the warning.
					if (xConnected.LiveDevices[0].Firmware.Length - xConnected.LiveDevices[0].Firmware.Replace(StringTable.LookupString(18327), "").Length < 2)
					{
						XtraMessageBox.Show(StringTable.LookupString(18321));
					}
					// Turning the idle timer back on marks the end of the scan.
					idleTimer.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18176), ex.Message);
			}
		}

		/// <summary>
		/// Stores the device's echo of each value written by nextSyncAction. It reads
		/// currentCommand the same way handleScanAction does, so it must run before the next step.
		/// int.Parse in case 47 throws on non-numeric text, and the error is only logged.
		/// </summary>
		public void handleSyncAction(string inputData)
		{
			try
			{
				switch (currentCommand)
				{
				case 62:
					Session.ConnectedDevicePassword = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 75:
					xConnected.Name = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 77:
					xConnected.ResponsiblePerson = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 79:
					xConnected.Organisation = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 81:
					xConnected.Description = ConfigParser.GetTextAfterLastSeparator(inputData);
					break;
				case 47:
					xConnected.LiveDevices[activeDeviceIndex].DetentForceId = int.Parse(ConfigParser.GetTextAfterLastDelimiter(inputData));
					break;
				case 71:
					xConnected.LiveDevices[activeDeviceIndex].Name = ConfigParser.GetTextAfterLastDelimiter(inputData);
					break;
				case 73:
					xConnected.LiveDevices[activeDeviceIndex].Description = ConfigParser.GetTextAfterLastDelimiter(inputData);
					break;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18287), ex.Message);
			}
		}

		/// <summary>
		/// Writes the project's name, person, organisation and description, then the DetentForceId,
		/// name and description of xProject.Devices[projectDeviceIndex] to the live device at
		/// activeDeviceIndex. The order is 62 → 75 → 77 → 79 → 81 → 47 → 71 → 73 → 14, and phase 0
		/// after 14.
		/// </summary>
		public void nextSyncAction(int inAction)
		{
			try
			{
				switch (currentCommand)
				{
				case 62:
					currentCommand = 75;
					SendCommand(ConfigParser.FormatMessage(75, activeDeviceIndex.ToString(), xProject.Name, "", "", ""));
					break;
				case 75:
					currentCommand = 77;
					SendCommand(ConfigParser.FormatMessage(77, activeDeviceIndex.ToString(), xProject.ResponsiblePerson, "", "", ""));
					break;
				case 77:
					currentCommand = 79;
					SendCommand(ConfigParser.FormatMessage(79, activeDeviceIndex.ToString(), xProject.Organisation, "", "", ""));
					break;
				case 79:
					currentCommand = 81;
					SendCommand(ConfigParser.FormatMessage(81, activeDeviceIndex.ToString(), xProject.Description, "", "", ""));
					break;
				case 81:
					currentCommand = 47;
					SendCommand(ConfigParser.FormatMessage(47, activeDeviceIndex.ToString(), xProject.Devices[projectDeviceIndex].DetentForceId.ToString(), "", "", ""));
					break;
				case 47:
					currentCommand = 71;
					SendCommand(ConfigParser.FormatMessage(71, activeDeviceIndex.ToString(), xProject.Devices[projectDeviceIndex].Name, "", "", ""));
					break;
				case 71:
					currentCommand = 73;
					SendCommand(ConfigParser.FormatMessage(73, activeDeviceIndex.ToString(), xProject.Devices[projectDeviceIndex].Description, "", "", ""));
					break;
				case 73:
					currentCommand = 14;
					SendCommand(ConfigParser.FormatMessage(14, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 14:
					actionPhase = 0;
					break;
				}
				// Runs on every step where the phase is not 2, such as after case 14 resets it. It
				// re-initialises the sync form with both project and device data and restarts the
				// idle timer.
				if (actionPhase != 2)
				{
					syncForm.Init(this, xProject, xConnected);
					idleTimer.Enabled = true;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18292), ex.Message);
			}
		}

		/// <summary>
		/// Returns true when the four project text fields differ from the device's, ignoring case.
		/// Null fields count as empty in the concatenation. Example: "Plant"+"Org" against
		/// "plant"+"org" returns false. An exception is logged and reported as false.
		/// </summary>
		public bool syncNecessary()
		{
			bool result = false;
			try
			{
				string text = xProject.Name + xProject.Organisation + xProject.ResponsiblePerson + xProject.Description;
				string text2 = xConnected.Name + xConnected.Organisation + xConnected.ResponsiblePerson + xConnected.Description;
				string text3 = text.ToLower();
				text2 = text2.ToLower();
				if (!text3.Equals(text2))
				{
					result = true;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18243), ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Reads one device's values in the order 51 → 23 → 112 → 113 → 53 → 34 → 4 → 29 → 41 → 90
		/// → 54 → 82 → 37 → 111. Unlike the network and scan chains, it never moves on to another
		/// device index.
		/// </summary>
		public void nextDeviceAction(int inAction)
		{
			try
			{
				switch (currentCommand)
				{
				case 51:
					currentCommand = 23;
					SendCommand(ConfigParser.FormatMessage(23, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 23:
					currentCommand = 112;
					SendCommand(ConfigParser.FormatMessage(112, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 112:
					currentCommand = 113;
					SendCommand(ConfigParser.FormatMessage(113, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 113:
					currentCommand = 53;
					SendCommand(ConfigParser.FormatMessage(53, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 53:
					currentCommand = 34;
					SendCommand(ConfigParser.FormatMessage(34, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 34:
					currentCommand = 4;
					SendCommand(ConfigParser.FormatMessage(4, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 4:
					currentCommand = 29;
					SendCommand(ConfigParser.FormatMessage(29, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 29:
					currentCommand = 41;
					SendCommand(ConfigParser.FormatMessage(41, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 41:
					currentCommand = 90;
					SendCommand(ConfigParser.FormatMessage(90, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 90:
					currentCommand = 54;
					SendCommand(ConfigParser.FormatMessage(54, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 54:
					currentCommand = 82;
					SendCommand(ConfigParser.FormatMessage(82, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 82:
					currentCommand = 37;
					SendCommand(ConfigParser.FormatMessage(37, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 37:
					currentCommand = 111;
					SendCommand(ConfigParser.FormatMessage(111, activeDeviceIndex.ToString(), "", "", "", ""));
					break;
				case 111:
					actionPhase = 0;
					break;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18095), ex.Message);
			}
		}

		/// <summary>
		/// The second number of the colon-separated reply chooses the mode. A value of 1 selects
		/// network mode with mode byte 87, and any other value selects standalone mode with byte
		/// 119. A reply that ParseColonPair cannot split throws, and the form then stays in its
		/// disconnected state.
		/// </summary>
		public void setConnection(string inData)
		{
			try
			{
				if (ConfigParser.ParseColonPair(inData)[1] == 1)
				{
					xConnected.Standalone = false;
					connectionMode = new byte[] { 87 };
				}
				else
				{
					xConnected.Standalone = true;
					connectionMode = new byte[] { 119 };
				}
				activeDeviceIndex = 0;
				EnableConnectedControls();
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18100), ex.Message);
			}
		}

		private void EnableConnectedControls()
		{
			try
			{
				statusItem.Caption = StringTable.LookupString(18048);
				connectItem.Enabled = true;
				saveItem.Enabled = true;
				projectItem.Enabled = true;
				relayItem.Enabled = true;
				thresholdItem.Enabled = true;
				deviceMenu.Enabled = true;
				deviceItem.Enabled = true;
				firmwareItem.Enabled = true;
				curveItem.Enabled = true;
				syncItem.Enabled = true;
				disconnectItem.Enabled = true;
				connectionMenu.ImageOptions.Image = Resources.Bitmap033;
				connectionCaptionItem.Caption = StringTable.LookupString(18048);
				importItem.Enabled = true;
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18157), ex.Message);
			}
		}

		private void DisableConnectedControls()
		{
			try
			{
				// Called from a non-UI thread, it re-runs itself on the UI thread through Invoke
				// and returns. All control updates below then happen on the thread that owns them.
				if (mainPage.InvokeRequired)
				{
					Invoke(new Action(DisableConnectedControls));
					return;
				}
				statusItem.Caption = StringTable.LookupString(18166);
				connectItem.Enabled = false;
				saveItem.Enabled = false;
				projectItem.Enabled = false;
				relayItem.Enabled = false;
				thresholdItem.Enabled = false;
				deviceMenu.Enabled = false;
				deviceItem.Enabled = false;
				firmwareItem.Enabled = false;
				curveItem.Enabled = false;
				syncItem.Enabled = false;
				disconnectItem.Enabled = false;
				connectionMenu.ImageOptions.Image = Resources.Bitmap031;
				connectionCaptionItem.Caption = StringTable.LookupString(18166);
				statusItem2.Caption = "";
				importItem.Enabled = false;
				// After all items are disabled, the update check is triggered by clicking
				// checkUpdateItem.
				if (!mainPage.InvokeRequired)
				{
					checkUpdateItem.PerformClick();
					return;
				}
				Invoke(new Action(TriggerUpdateClick));
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18140), ex.Message);
			}
		}

		public bool ucWelrizoConnected()
		{
			return false;
		}

		public string ucWelrizoPortName()
		{
			return StringTable.LookupString(17954);
		}

		/// <summary>
		/// Always reads the threshold from the first live device, whatever activeDeviceIndex is.
		/// valNumber must be a valid index into its RelayValues.
		/// </summary>
		public int ucActiveDeviceB10d(int valNumber)
		{
			return xConnected.LiveDevices[0].RelayValues[valNumber].ThresholdValue;
		}

		public void ucWelrizoOpenPort()
		{
		}

		public void ucWelrizoClosePort()
		{
		}

		public int ucGetActiveDevice()
		{
			return activeDeviceIndex;
		}

		public string ucGetActiveDeviceName()
		{
			return xConnected.LiveDevices[activeDeviceIndex].Name;
		}

		public string ucGetActiveDeviceFirmware()
		{
			return xConnected.LiveDevices[activeDeviceIndex].Firmware;
		}

		public string ucGetActiveDeviceSerial()
		{
			return xConnected.LiveDevices[activeDeviceIndex].Serial;
		}

		public int ucGetActiveDeviceType()
		{
			return xConnected.LiveDevices[activeDeviceIndex].TypeId;
		}

		/// <summary>
		/// The idle timer is stopped while the index and phase change, so no timer tick works on a
		/// half-switched device. onlineControl is then re-initialised for the new device.
		/// </summary>
		public void ucSetActiveNetworkDevice(int device)
		{
			idleTimer.Stop();
			actionPhase = 0;
			activeDeviceIndex = device;
			onlineControl.Init(this, 2);
			idleTimer.Start();
		}

		public bool ucIsStandalone()
		{
			return xConnected.Standalone;
		}

		public void ucSetCommand(int inCommand)
		{
			currentCommand = inCommand;
		}

		/// <summary>
		/// Nothing is sent here. The message is only stored in lastMessage with phase 6.
		/// </summary>
		public void ucSetCommandSSPMode(string inCommand)
		{
			actionPhase = 6;
			lastMessage = inCommand;
		}

		/// <summary>
		/// Sends straight away with the idle timer paused, then blocks the calling thread for 200
		/// ms before the timer resumes.
		/// </summary>
		public void ucSetCommandSSPModeWhithoutTimer(string inCommand)
		{
			idleTimer.Stop();
			actionPhase = 0;
			SendCommand(inCommand);
			Task.Delay(200).Wait();
			idleTimer.Start();
		}

		/// <summary>
		/// Sends command 66 and waits 200 ms before disconnecting and clearing. The idle timer is
		/// not restarted here.
		/// </summary>
		public void ucDeleteDevices()
		{
			idleTimer.Stop();
			actionPhase = 0;
			SendCommand(ConfigParser.FormatMessage(66, StringTable.LookupString(17977), "", "", "", ""));
			Task.Delay(200).Wait();
			disconnectAndClear();
		}

		/// <summary>
		/// Sends command 62 with the new password, then command 14, with a blocking 200 ms pause
		/// after each. The timer stays off until both are sent.
		/// </summary>
		public void ucSetPassword(string inPassword)
		{
			idleTimer.Stop();
			actionPhase = 0;
			string data = ConfigParser.FormatMessage(62, StringTable.LookupString(17979), inPassword, "", "", "");
			SendCommand(data);
			Task.Delay(200).Wait();
			SendCommand(ConfigParser.FormatMessage(14, StringTable.LookupString(17979), "", "", "", ""));
			Task.Delay(200).Wait();
			idleTimer.Start();
		}

		public void ucWriteComPort(string inString)
		{
			SendCommand(inString);
		}

		/// <summary>
		/// Writes one line per collected value to the chosen file. With no values, only a message
		/// is shown.
		/// </summary>
		public void ucExportCurveData()
		{
			if (collectedValues.Count > 0)
			{
				XtraSaveFileDialog xtraSaveFileDialog = new XtraSaveFileDialog();
				xtraSaveFileDialog.DefaultExt = StringTable.LookupString(17973);
				xtraSaveFileDialog.FileName = StringTable.LookupString(17969);
				xtraSaveFileDialog.Filter = StringTable.LookupString(17930);
				if (xtraSaveFileDialog.ShowDialog() == DialogResult.OK)
				{
					File.WriteAllLines(xtraSaveFileDialog.FileName, collectedValues);
				}
			}
			else
			{
				XtraMessageBox.Show(StringTable.LookupString(18037));
			}
		}

		/// <summary>
		/// On OK, the project text fields and Standalone are taken from the dialog and the
		/// project's device list is emptied before the view reloads.
		/// </summary>
		private void ShowProjectDialog()
		{
			try
			{
				fProject fProject = new fProject();
				fProject.LoadProject(true);
				if (fProject.ShowDialog(this) == DialogResult.OK)
				{
					Project project = xProject;
					string name = fProject.ProjectName;
					project.Name = name;
					xProject.Organisation = fProject.ProjectOrganisation;
					xProject.ResponsiblePerson = fProject.ProjectResponsiblePerson;
					xProject.Description = fProject.ProjectDescription;
					xProject.Standalone = fProject.ProjectStandalone;
					xProject.Devices.Clear();
					LoadProjectView();
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(17986), ex.Message);
			}
		}

		/// <summary>
		/// A given path that does not exist shows a message and loads nothing. An empty path opens
		/// a file dialog, and cancelling it loads nothing. The file text is decrypted with
		/// Helper.DecryptString and then read as JSON into a Project. If either step throws,
		/// xProject and projectFilePath keep their old values.
		/// </summary>
		public void openProject(string inFile = "")
		{
			string text = "";
			try
			{
				if (!string.IsNullOrEmpty(inFile))
				{
					if (File.Exists(inFile))
					{
						text = inFile;
					}
					else
					{
						XtraMessageBox.Show(StringTable.LookupString(18861));
					}
				}
				else
				{
					XtraOpenFileDialog xtraOpenFileDialog = new XtraOpenFileDialog();
					xtraOpenFileDialog.InitialDirectory = Session.UserPath;
					xtraOpenFileDialog.DefaultExt = StringTable.LookupString(18821);
					xtraOpenFileDialog.Filter = StringTable.LookupString(18819);
					if (xtraOpenFileDialog.ShowDialog() == DialogResult.OK)
					{
						text = xtraOpenFileDialog.FileName;
					}
				}
				if (!string.IsNullOrEmpty(text))
				{
					string value = File.ReadAllText(text);
					xProject = JsonConvert.DeserializeObject<Project>(Helper.DecryptString(value));
					// Records the loaded file as the project's path.
					xProjectSave = true;
					projectFilePath = text;
					LoadProjectView();
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18888), ex.Message);
			}
		}

		/// <summary>
		/// Replaces the project's text fields, mode and WireSizeId with those of the connected
		/// device. It clears xProjectSave, so the project is no longer tied to the file it came
		/// from.
		/// </summary>
		public void importProject()
		{
			try
			{
				xProjectSave = false;
				xProject.Name = xConnected.Name;
				xProject.ResponsiblePerson = xConnected.ResponsiblePerson;
				xProject.Organisation = xConnected.Organisation;
				xProject.Standalone = xConnected.Standalone;
				xProject.Description = xConnected.Description;
				xProject.WireSizeId = xConnected.WireSizeId;
				// Replaces the project devices with copies of the live devices, so later scan
				// updates do not change the project entries.
				xProject.Devices.Clear();
				foreach (LiveDevice current in xConnected.LiveDevices)
				{
					xProject.Devices.Add(JsonConvert.DeserializeObject<LiveDevice>(JsonConvert.SerializeObject(current)));
				}
				LoadProjectView();
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, StringTable.LookupString(18906), ex.Message);
			}
		}
	}
}
