/*
 * Handles bytes arriving over the Bluetooth link and drives chains of request and reply with the
 * connected device. OnDataReceived strips an optional header from each chunk. While flashing, it
 * queues bytes in outgoingBuffer and sets the wait handles. Otherwise it builds ASCII text into
 * pendingCommand until a carriage return, then splits out the command number and payload for
 * ProcessMessage. Three fields are shared by all methods: commandId names the request just sent,
 * pendingMode marks the running sequence (0 is idle), and deviceIndex picks the LiveDevice being
 * read. Reply handlers store values into xConnected and deviceState; step methods switch on
 * commandId to send the next request.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using welrizo.Model.Object;
using welrizo.Properties;
using welrizo.View.Form;
using welrizo.Protocol;
using welrizo.View.Usercontrol;
using Newtonsoft.Json;
using Squirrel;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using wclBluetooth;
using Timer = System.Timers.Timer;
using System.Threading;
using System.Text;
using System.Management;
using System.ComponentModel;
using Microsoft.Win32;
using Devart.Common;
using System.Data;
using System.IO.Compression;
using Devart.Data.Universal;
using welrizo.Model;
using DevExpress.XtraBars;
using log4net;
using log4net.Repository.Hierarchy;
using DevExpress.XtraCharts;

namespace welrizo
{
	public partial class fMain : XtraForm
	{
		#region BLE Events

		/// <summary>
		/// Stops responseTimer on every chunk, then picks one branch from the flashing,
		/// awaitingResponse and isHandshaking flags. The first three branches apply only while
		/// flashing; the last treats the chunk as protocol text. A null or empty chunk matches no
		/// branch, so it only stops the timer.
		/// </summary>
		private void OnDataReceived(object dataObject, ushort characteristic, byte[] e)
		{
			responseTimer.Stop();

			// A chunk whose first byte is 1 loses its first seven bytes, so a 10-byte chunk keeps
			// bytes 7 to 9. A chunk of seven bytes or fewer becomes empty and then matches no
			// branch below.
			if (e != null && e.Length != 0 && e[0] == 1)
			{
				e = e.Where((byte x, int i) => (i >= 7)).ToArray();
			}


			// During the handshake with no response awaited, every byte is queued in
			// outgoingBuffer and dataReceived is set for whatever is waiting on it.
			if (e != null && e.Length != 0 && flashing == true && awaitingResponse == false && isHandshaking == true)
			{
				foreach (byte b in e)
				{
					outgoingBuffer.Add(b);
				}
				dataReceived.Set();
			}
			else if (e != null && e.Length != 0 && flashing == true && awaitingResponse == true && isHandshaking == true)
			{
				// While a response is awaited, bytes pile up in outgoingBuffer across chunks, so
				// the sequence below can still be found when it arrives split over several chunks.
				foreach (byte b in e)
				{
					outgoingBuffer.Add(b);
				}

				// The buffer is searched only once it holds at least the nine bytes of
				// linkOpenSequence. When CheckSequence reports a match, flashStep restarts at 0
				// and receiveSignal is set.
				byte[] linkOpenSequence = { 0x05, 0x05, 0x05, 0x05, 0x15, 0x15, 0x15, 0x15, 0x15 };
				if (outgoingBuffer.Count >= linkOpenSequence.Length)
				{
					if (CheckSequence(outgoingBuffer.ToArray(), linkOpenSequence) == true)
					{
						flashStep = 0;
						receiveSignal.Set();
					}
				}
			}
			else if (e != null && e.Length != 0 && flashing == true && awaitingResponse == false && isHandshaking == false)
			{
				// After the handshake, each signal byte is searched anywhere in the chunk with
				// Array.IndexOf, not only at its first position.
				byte packetAcknowledgedSignal = 0x06;
				byte checksumInvalidSignal = 0x15;
				byte linkLostSignal = 0x05;

				// linkLostSignal is checked first. isConnecting must be false and is set true
				// here, so a repeated signal does not set dataEvent again until isConnecting is
				// cleared.
				if (Array.IndexOf(e, linkLostSignal) > -1 && isConnecting == false)
				{
					isConnecting = true;
					dataEvent.Set();
				}
				else if (isAckSent == true)
				{
					// After the acknowledgement, the valid signal wins over the checksum-invalid
					// one when a frame carries both. isPacketAcknowledged records which one arrived before
					// connectedEvent is set.
					if (Array.IndexOf(e, packetAcknowledgedSignal) > -1)
					{
						isPacketAcknowledged = true;
						connectedEvent.Set();
					} else if (Array.IndexOf(e, checksumInvalidSignal) > -1)
					{
						isPacketAcknowledged = false;
						connectedEvent.Set();
					}
				}
				else
				{
					// Until isAckSent is set, chunks are only counted. Starting from 0, three
					// chunks raise flashStep to 1, 2 and 3; the fourth finds it outside 0..2, sets
					// isAckSent and sets ackEvent. A negative flashStep goes straight to the else
					// branch.
					if (flashStep >= 0 && flashStep <= 2)
					{
						flashStep++;
					}
					else
					{
						isAckSent = true;
						ackEvent.Set();
					}
				}
			}
			else if (e != null && e.Length != 0)
			{
				// Any other non-empty chunk is protocol text, decoded byte for byte as ASCII, so
				// bytes above 127 become '?'.
				string text = new string(Encoding.ASCII.GetChars(e));


				// NUL characters are removed only for the status memo; the text kept for parsing
				// still contains them.
				if (allowTextboxLogging || this.pendingMode == 6)
				{
					onlineControl.statusMemo("> " + text.Replace("\0", ""));
				}


				// A message is complete only when a chunk ends with a carriage return. A
				// terminator in the middle of a chunk does not end it, and chunks without one are
				// appended in the else branch.
				if (text.EndsWith("\r"))
				{
					// Each completed message disposes callbackTimer if it is set.
					if (callbackTimer != null)
					{
						callbackTimer.Dispose();
					}

					pendingCommand += text;

					char[] delimiter = { ':' };
					// A message needs at least two colons to be parsed. For example, '51:0:5\r'
					// has two and is parsed, while '51:5\r' has one and is dropped; outside
					// pendingMode 6 that also resets pendingMode to 0.
					if (pendingCommand.Split(delimiter).Length - 1 > 1)
					{
						int num = 0;
						// The command number is the text before the first colon. A non-numeric
						// prefix gives 0, which only pendingMode 6 lets through.
						if (!int.TryParse(pendingCommand.Substring(0, pendingCommand.IndexOf(":")), out num))
						{
							num = 0;
						}

						// Accepted when Command.Map holds the number. In pendingMode 6 it is
						// accepted even for 0 or unknown numbers.
						if ((num > 0 && Command.Map.ContainsKey(num)) || this.pendingMode == 6)
						{
							// For command 83, IndexOf(':', i) starts at the first colon and finds
							// it again, so the payload begins right after it: '83:ab:cd\r' gives
							// 'ab:cd\r'. Other commands skip two colons, so '51:0:5\r' gives
							// '5\r'. In both cases the trailing carriage return stays in cData.
							if (num == 83)
							{
								int start = pendingCommand.IndexOf(':', pendingCommand.IndexOf(":")) + 1;
								string cData = pendingCommand.Substring(start, pendingCommand.Length - start);
								ProcessMessage(num, cData, pendingCommand);
							}
							else
							{
								int start = pendingCommand.IndexOf(':', pendingCommand.IndexOf(":") + 1) + 1;
								string cData = pendingCommand.Substring(start, pendingCommand.Length - start);
								ProcessMessage(num, cData, pendingCommand);
							}
						}
						else if (this.pendingMode != 6)
						{
							// An unknown command returns pendingMode to 0, the idle value that
							// RefreshOnlineState waits for before polling again; pendingMode 6 is
							// kept.
							this.pendingMode = 0;
						}
					}
					else if (this.pendingMode != 6)
					{
						this.pendingMode = 0;
					}

					// Cleared after every complete message, parsed or not, so a bad message does
					// not leak into the next one.
					pendingCommand = "";
				}
				else
				{
					// A chunk without the terminator is kept and joined with the next chunk.
					pendingCommand += text;
				}
			}
		}
		#endregion

		#region Operations Manager & Relays

		/// <summary>
		/// Starts pendingMode 8 with the gateway command. commandId is set before sending so the
		/// reply is read as the X_GET_CAN_GATEWAY step.
		/// </summary>
		private void BeginConnect()
		{
			this.pendingMode = 8;
			this.commandId = Command.X_GET_CAN_GATEWAY;
			this.SendCommand(Command.Get(Command.X_GET_CAN_GATEWAY, "!timewin:22022017120000-02022018121000.", "", "", "", ""));
		}

		/// <summary>
		/// Sends the same gateway command as BeginConnect, but in pendingMode 1 and with its own
		/// argument string.
		/// </summary>
		private void BeginScan()
		{
			this.pendingMode = 1;
			this.commandId = Command.X_GET_CAN_GATEWAY;
			this.SendCommand(Command.Get(Command.X_GET_CAN_GATEWAY, "!todo:16.", "", "", "", ""));
		}

		/// <summary>
		/// Stops responseTimer, moves back to the first device and asks for its serial in
		/// pendingMode 9.
		/// </summary>
		private void RequestSerial()
		{
			responseTimer.Stop();

			this.deviceIndex = 0;
			this.pendingMode = 9;
			this.commandId = Command.X_GET_SERIAL_NUMBER;
			this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, this.deviceIndex.ToString(), "", "", "", ""));
		}

		/// <summary>
		/// Hands the command number, payload and whole message to IncomingDataProcessor in the
		/// order data, message, command. Any exception is logged under Session.DataPath rather than
		/// thrown. It awaits nothing, so despite async it runs to completion synchronously.
		/// </summary>
		private async void ProcessMessage(int inCommand, string inData, string inResponse)
		{
			try
			{
				int outCommand = inCommand;
				string outData = inData;
				string outResponse = inResponse;

				IncomingDataProcessor(outData, outResponse, outCommand);


			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Erro confirmação da API.", ex.Message);
			}

		}

		/// <summary>
		/// nextNetworkAction calls this when a master pass over the devices ends, which starts the
		/// next poll. Errors are logged, not thrown.
		/// </summary>
		private void RefreshOnlineState()
		{
			try
			{
				// Polling runs only on the online page with no sequence pending. Page index 1
				// reads state; 0 and 9 do nothing; any other index reads the gate with the
				// diagnostics button enabled.
				if (this.navigationFrame.SelectedPage == this.onlinePage && this.pendingMode == 0)
				{
					int num = this.onlineControl.activeOnlinePageIndex();
					if (num == 1)
					{
						this.diagnosticsButton.Enabled = false;
						this.RequestStateRead();
					}
					else if (num != 0 && num != 9)
					{
						this.diagnosticsButton.Enabled = true;
						this.RequestGateRead();
					}
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Event Elapsed / Loop-Chart Started.", ex.Message);
			}
		}

		/// <summary>
		/// Sends X_SET_PROJECT_NAME with the local project's name in pendingMode 2 and resets
		/// deviceIndex to 0. A second call while pendingMode is still 2 sends nothing.
		/// </summary>
		private void RequestProjectName()
		{
			if (ignoreReplies)
			{
				return;
			}

			try
			{
				if (pendingMode != 2)
				{
					pendingMode = 2;
					deviceIndex = 0;
					commandId = Command.X_SET_PROJECT_NAME;
					SendCommand(Command.Get(Command.X_SET_PROJECT_NAME, "?name.", xProject.Name, "", "", ""));
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Polling Loop.", ex.Message);
			}
		}

		/// <summary>
		/// Starts a state pass at device 0 in pendingMode 4 unless one is already running. From
		/// here, nextNetworkAction walks gate state, voltage and version for the same device.
		/// </summary>
		private void RequestStateRead()
		{
			if (ignoreReplies)
			{
				return;
			}

			try
			{
				if (pendingMode != 4)
				{
					pendingMode = 4;
					deviceIndex = 0;
					commandId = Command.X_GET_DEVICE_STATE;
					SendCommand(Command.Get(Command.X_GET_DEVICE_STATE, deviceIndex.ToString(), "", "", "", ""));
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "State Read.", ex.Message);
			}
		}

		/// <summary>
		/// Unlike the state and project requests, this has no pendingMode guard, so every call
		/// resends the gate query. deviceIndex is left as it is.
		/// </summary>
		private void RequestGateRead()
		{
			if (ignoreReplies)
			{
				return;
			}

			try
			{
				pendingMode = 3;
				commandId = Command.X_STATUS;
				SendCommand(Command.Get(Command.X_STATUS, "?gate.", "", "", "", ""));
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Gate Read.", ex.Message);
			}
		}

		/// <summary>
		/// The default 0 asks for the first device's curve. ignoreReplies returns before
		/// chartDevice changes, so the previous chart device is kept in that case.
		/// </summary>
		public void startChartLoop(int device = 0)
		{
			if (ignoreReplies)
			{
				return;
			}

			chartDevice = device;
			try
			{
				pendingMode = 5;
				commandId = Command.X_SEND_CURVE;
				SendCommand(Command.Get(Command.X_SEND_CURVE, chartDevice.ToString(), "", "", "", ""));
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Chart Loop.", ex.Message);
			}
		}

		/// <summary>
		/// Text is appended to lastInput only while the serial-number command is current; other
		/// text is dropped.
		/// </summary>
		private void AppendRecord(string ipClientDescription)
		{
			if (ignoreReplies)
			{
				return;
			}

			if (commandId == Command.X_GET_SERIAL_NUMBER)
			{
				lastInput += ipClientDescription;
			}
		}

		/// <summary>
		/// Only text starting with '#41.1' is passed to teachinForm; anything else is ignored.
		/// </summary>
		private void AddSlaveDevice(string ipClientChecksum)
		{
			if (ipClientChecksum.StartsWith("#41.1"))
			{
				teachinForm.AddSlave(ipClientChecksum);
			}
		}

		/// <summary>
		/// For X_SHOW_VERSION the hex text becomes the current LiveDevice's firmware. For any other
		/// command it goes to onlineControl together with commandId and deviceIndex.
		/// </summary>
		private void HandleNetworkData(int ipFirmware, int ipDevice, string ipHex)
		{
			if (ignoreReplies)
			{
				return;
			}

			if (commandId == Command.X_SHOW_VERSION)
			{
				this.xConnected.LiveDevices[deviceIndex].Firmware = Command.ShowVersion(ipHex);
			}
			else
			{
				onlineControl.handleComPortDataNetwork(commandId, deviceIndex, ipHex);
			}
		}

		/// <summary>
		/// Each reply advances the state pass by one command: device state, gate state, voltage,
		/// then version, after which pendingMode returns to 0. Any other commandId sends nothing
		/// from the switch.
		/// </summary>
		public void nextNetworkAction(int inAction)
		{
			if (ignoreReplies)
			{
				return;
			}

			switch (commandId)
			{
				case Command.X_GET_DEVICE_STATE:
					this.commandId = Command.X_GET_GATE_STATE;
					this.SendCommand(Command.Get(Command.X_GET_GATE_STATE, this.deviceIndex.ToString(), "", "", "", ""));
					break;
				case Command.X_GET_GATE_STATE:
					this.commandId = Command.X_SHOW_VOLTAGE;
					this.SendCommand(Command.Get(Command.X_SHOW_VOLTAGE, this.deviceIndex.ToString(), "", "", "", ""));
					break;
				case Command.X_SHOW_VOLTAGE:
					this.commandId = Command.X_SHOW_VERSION;
					this.SendCommand(Command.Get(Command.X_SHOW_VERSION, this.deviceIndex.ToString(), "", "", "", ""));
					break;
				case Command.X_SHOW_VERSION:
					this.pendingMode = 0;
					break;
			}

			// On a master, this block runs only after the version step has cleared pendingMode 4.
			// It then moves to the next device not in completedDevices and restarts at
			// X_GET_DEVICE_STATE. With 3 devices, deviceIndex 0 and completedDevices {1},
			// deviceIndex goes to 1 and then to 2, and device 2 is read.
			if (xConnected.Type == WELRIZO_TYPE.MASTER && pendingMode != 4)
			{
				if (deviceIndex < xConnected.LiveDevices.Count - 1)
				{
					// Only one completed device is skipped. With completedDevices {1,2} and 4
					// devices, the pass from device 0 reaches the else branch and calls
					// RefreshOnlineState without reading device 3.
					if (completedDevices.Contains(deviceIndex + 1))
					{
						deviceIndex++;
					}

					if (deviceIndex + 1 < xConnected.LiveDevices.Count && !completedDevices.Contains(deviceIndex + 1))
					{
						deviceIndex++;

						this.pendingMode = 4;
						this.commandId = Command.X_GET_DEVICE_STATE;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_STATE, this.deviceIndex.ToString(), "", "", "", ""));
					}
					else
					{
						RefreshOnlineState();
					}
				}
				else
				{
					RefreshOnlineState();
				}
			}
		}


		#endregion

		#region lCommand 17
		/// <summary>
		/// Stores each reply of the network read sequence according to commandId, copying most
		/// values into both the current LiveDevice and deviceState. Any exception, for example a
		/// deviceIndex outside LiveDevices, is logged and that reply is lost.
		/// </summary>
		private void HandleNetworkResponse(string ipScanData)
		{
			if (this.ignoreReplies)
			{
				return;
			}

			try
			{
				if (this.commandId == Command.X_GET_CAN_GATEWAY)
				{
					// setConnection sets xConnected.Type from the reply. A standalone unit gets
					// TechnologyId 1 and a master gets 2. Any other type stops the sequence with
					// pendingMode 0, resets the online view with 14, disables the connection
					// buttons and shows an error.
					this.setConnection(ipScanData);
					if (this.xConnected.Type == WELRIZO_TYPE.STANDALONE)
					{
						deviceState.TechnologyId = 1;
					}
					else if (this.xConnected.Type == WELRIZO_TYPE.MASTER)
					{
						deviceState.TechnologyId = 2;
					}
					else
					{
						this.pendingMode = 0;
						this.onlineControl.Init(this, 14);
						this.configButton.Enabled = false;
						this.disconnectItem.Enabled = false;
						this.scanItem.Enabled = false;
						this.diagnosticsButton.Enabled = false;
						XtraMessageBox.Show(Strings.main_welrizo_wrong_configuration, "welrizo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				else if (this.commandId == Command.X_GET_PROJECT_NAME)
				{
					this.xConnected.Name = Command.GetProjectSetting(ipScanData);
				}
				else if (this.commandId == Command.X_GET_CONTACT_PERSON)
				{
					this.xConnected.ResponsiblePerson = Command.GetProjectSetting(ipScanData);
				}
				else if (this.commandId == Command.X_GET_ORGANISATION)
				{
					this.xConnected.Organisation = Command.GetProjectSetting(ipScanData);
				}
				else if (this.commandId == Command.X_GET_DESCRIPTION)
				{
					this.xConnected.Description = Command.GetProjectSetting(ipScanData);
				}
				else if (this.commandId == Command.X_GET_PW)
				{
					Session.ConnectedDevicePassword = Command.GetProjectSetting(ipScanData);
				}
				else if (this.commandId == Command.X_GET_DETECTED_DEVICES)
				{
					// The device count is the number of colon-separated fields, plus one on a
					// master when the reply is not empty. 'a:b' gives 2 fields, so a master gets 3
					// entries; an empty reply gives 1. Entry 0 has no name, and entries from 1 on
					// are named gate1, gate2 and so on. They are added to whatever LiveDevices
					// already holds.
					this.completedDevices.Clear();
					char[] separator = new char[] { ':' };

					int num = ipScanData.Split(separator).Length - 1 + 1;
					if (this.xConnected.Type == WELRIZO_TYPE.MASTER && !ipScanData.Equals(""))
					{
						num++;
					}

					for (int i = 0; i < num; i++)
					{
						LiveDevice liveDevice = new LiveDevice();
						liveDevice.Number = i;
						if (i > 0)
						{
							liveDevice.Name = "gate" + i.ToString();
						}
						this.xConnected.LiveDevices.Add(liveDevice);
					}

					this.deviceState.DeviceCount = num;
				}
				else if (this.commandId == Command.X_GET_PWM_VALUE)
				{
					this.xConnected.LiveDevices[this.deviceIndex].DetentForceId = Command.GetDetentForce(ipScanData);
					deviceState.DetentForceId = xConnected.LiveDevices[this.deviceIndex].DetentForceId;
				}
				else if (this.commandId == Command.X_GET_TYPE)
				{
					this.xConnected.LiveDevices[this.deviceIndex].TypeId = Command.GetType(ipScanData);
					deviceState.TypeId = xConnected.LiveDevices[this.deviceIndex].TypeId;
				}
				else if (this.commandId == Command.X_GET_DEVICE_NAME)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Name = Command.GetDeviceSetting(ipScanData);
				}
				else if (this.commandId == Command.X_GET_DEVICE_DESCRIPTION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Description = Command.GetDeviceSetting(ipScanData);
				}
				else if (this.commandId == Command.X_GET_DEVICE_RUNTIME)
				{
					// Runtime is kept only for device 0; replies for other devices are ignored.
					if (this.deviceIndex == 0)
					{
						this.runtimeReset = Command.GetDeviceRuntime(ipScanData);
						this.deviceState.RuntimeReset = this.runtimeReset;
					}
				}
				else if (this.commandId == Command.X_SHOW_VERSION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Firmware = Command.ShowVersion(ipScanData);
					this.deviceState.Firmware = xConnected.LiveDevices[this.deviceIndex].Firmware;
				}
				else if (this.commandId == Command.X_GET_SERIAL_NUMBER)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Serial = Command.GetSerialNumber(ipScanData);
					this.deviceState.Serial = xConnected.LiveDevices[this.deviceIndex].Serial;
					// Only device 0 takes its MAC from the Bluetooth address, formatted as hex. If
					// a disconnect is in progress, the flag is cleared and a settings record keyed
					// by that MAC is saved once.
					if (this.deviceIndex == 0)
					{
						this.xConnected.LiveDevices[this.deviceIndex].Mac = bluetoothClient.Address.ToString("X2");
						this.deviceState.Mac = xConnected.LiveDevices[this.deviceIndex].Mac;
						if (this.isDisconnecting)
						{
							this.isDisconnecting = false;
							database.SaveSettingsRecord(this.deviceState.Mac, "FF 00 00", this.deviceState.TypeId.ToString());
						}
					}
				}
				else if (this.commandId == Command.X_GET_UID)
				{
					// Ident hashes the lower-case MAC followed by the lower-case UID. Lowering
					// both parts keeps the hash input the same whatever case the device reports.
					string text = bluetoothClient.Address.ToString("X2").ToLower();
					this.xConnected.LiveDevices[this.deviceIndex].Uid = Command.GetUid(ipScanData);
					string text2 = this.xConnected.LiveDevices[this.deviceIndex].Uid.ToLower();
					this.xConnected.LiveDevices[this.deviceIndex].Ident = Helper.GetMd5Hash(text + text2, false);
					this.deviceState.Uid = this.xConnected.LiveDevices[this.deviceIndex].Uid;
					this.deviceState.Ident = this.xConnected.LiveDevices[this.deviceIndex].Ident;
				}
				else if (this.commandId == Command.X_GET_B10DWERT)
				{
					// Device 0 gets five empty relays before the first value reply, and only if it
					// has none yet. SplitFiveFields must return at least five entries; otherwise
					// the indexer throws, the values already set stay, and the error is logged.
					if (this.xConnected.LiveDevices[0].RelayContent.Count == 0)
					{
						for (int j = 0; j < 5; j++)
						{
							this.xConnected.LiveDevices[0].RelayContent.Add(new Relay("", ""));
						}
					}

					List<string> list = MessageCatalog.SplitFiveFields(ipScanData);
					for (int k = 0; k < 5; k++)
					{
						this.xConnected.LiveDevices[0].RelayContent[k].Value = list[k];
					}

					// The whole raw reply, not the split fields, is kept as the hardware variant,
					// and only for device 0.
					if (this.deviceIndex == 0)
					{
						deviceState.HardwareVariant = ipScanData;
					}
				}
				else if (this.commandId == Command.X_GET_B10D1_DESCRIPTION)
				{
					// The five description commands map to relay slots 0 to 4 through
					// SetRelayName.
					this.SetRelayName(0, ipScanData);
				}
				else if (this.commandId == Command.X_GET_B10D2_DESCRIPTION)
				{
					this.SetRelayName(1, ipScanData);
				}
				else if (this.commandId == Command.X_GET_B10D3_DESCRIPTION)
				{
					this.SetRelayName(2, ipScanData);
				}
				else if (this.commandId == Command.X_GET_B10D4_DESCRIPTION)
				{
					this.SetRelayName(3, ipScanData);
				}
				else if (this.commandId == Command.X_GET_B10D5_DESCRIPTION)
				{
					this.SetRelayName(4, ipScanData);
				}
				else if (this.commandId == Command.X_GET_DEVICE_STATE)
				{
					int stateId = Command.GetDeviceState(ipScanData);
					deviceState.StateId = stateId;
				}
				else if (this.commandId == Command.X_GET_GATE_STATE)
				{
					int gateState = Command.GetGateState(ipScanData);
					deviceState.GateState = gateState;
				}
				else if (this.commandId == Command.X_GET_SAFETY_IN_STATE)
				{
					int inputState = Command.GetSafetyInState(ipScanData);
					deviceState.SecureInputs = inputState;
				}
				else if (this.commandId == Command.X_GET_SAFETY_OUT_STATE)
				{
					int outputState = Command.GetSafetyOutState(ipScanData);
					deviceState.SecureOutputs = outputState;
				}
				else if (this.commandId == Command.X_GET_GATE_MONITORING)
				{
					// Only the first three entries of the monitoring array are used: opened,
					// magnet activations and power undershoots, in that order.
					int[] num2 = Command.GetGateMonitoring(ipScanData);
					deviceState.GateOpened = num2[0];
					deviceState.GateMagnetActivates = num2[1];
					deviceState.GatePowerUndershot = num2[2];
				}
				else if (this.commandId == Command.X_GET_AMOUNT_GATE_SWITCHES)
				{
					int[] num3 = Command.GetAmountGateSwitches(ipScanData);
					deviceState.GateSwitches = num3[0];
				}
				else if (this.commandId == Command.X_CORRECT_RFID_TAG)
				{
					int correctRFID = Command.CorrectRfidTag(ipScanData);
					deviceState.CorrectRfid = correctRFID;
				}
				else if (this.commandId == Command.X_SHOW_VOLTAGE)
				{
					string voltage = Command.ShowVoltage(ipScanData);
					deviceState.Voltage = voltage;
				}
				else if (this.commandId == Command.X_GET_MAGNET_STATE)
				{
					int magnetState = Command.GetMagnetState(ipScanData);
					deviceState.MagnetState = magnetState;
				}
				else if (this.commandId == Command.X_GET_BAD_LEVEL)
				{
					// The bad level is stored on Session rather than on a LiveDevice.
					Session.BadLevel = MessageCatalog.ParseIntOrDefault200(ipScanData);
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Error on SetDeviceScanData.", ex.Message);
			}
		}

		/// <summary>
		/// Sends the command that follows commandId in a fixed chain. The chain runs through
		/// gateway, project settings, bad level, password and detected devices. Then come
		/// per-device settings, version, serial, UID, relay values and five relay names, and
		/// finally live state up to magnet state. Each case sets commandId before SendCommand so
		/// the reply is read as that step. A commandId outside the chain sends nothing.
		/// </summary>
		private void StartNetworkReadSequence()
		{
			if (this.ignoreReplies)
			{
				return;
			}

			try
			{

				switch (this.commandId)
				{
					case Command.X_GET_CAN_GATEWAY:
						this.commandId = Command.X_GET_PROJECT_NAME;
						this.SendCommand(Command.Get(Command.X_GET_PROJECT_NAME, "?nm.", "", "", "", ""));
						break;
					case Command.X_GET_PROJECT_NAME:
						this.commandId = Command.X_GET_CONTACT_PERSON;
						this.SendCommand(Command.Get(Command.X_GET_CONTACT_PERSON, "?rp.", "", "", "", ""));
						break;
					case Command.X_GET_CONTACT_PERSON:
						this.commandId = Command.X_GET_ORGANISATION;
						this.SendCommand(Command.Get(Command.X_GET_ORGANISATION, "?org.", "", "", "", ""));
						break;
					case Command.X_GET_ORGANISATION:
						this.commandId = Command.X_GET_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_DESCRIPTION, "?desc.", "", "", "", ""));
						break;
					case Command.X_GET_DESCRIPTION:
						this.commandId = Command.X_GET_BAD_LEVEL;
						this.SendCommand(Command.Get(Command.X_GET_BAD_LEVEL, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_BAD_LEVEL:
						this.commandId = Command.X_GET_PW;
						this.SendCommand(Command.Get(Command.X_GET_PW, "?pw.", "", "", "", ""));
						break;
					case Command.X_GET_PW:
						this.commandId = Command.X_GET_DETECTED_DEVICES;
						this.SendCommand(Command.Get(Command.X_GET_DETECTED_DEVICES, "", "", "", "", ""));
						break;
					case Command.X_GET_DETECTED_DEVICES:
						this.commandId = Command.X_GET_PWM_VALUE;
						this.SendCommand(Command.Get(Command.X_GET_PWM_VALUE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_PWM_VALUE:
						this.commandId = Command.X_GET_TYPE;
						this.SendCommand(Command.Get(Command.X_GET_TYPE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_TYPE:
						this.commandId = Command.X_GET_DEVICE_NAME;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_NAME, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_DEVICE_NAME:
						this.commandId = Command.X_GET_DEVICE_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_DESCRIPTION, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_DEVICE_DESCRIPTION:
						this.commandId = Command.X_GET_DEVICE_RUNTIME;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_RUNTIME, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_DEVICE_RUNTIME:
						this.commandId = Command.X_SHOW_VERSION;
						this.SendCommand(Command.Get(Command.X_SHOW_VERSION, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_SHOW_VERSION:
						this.commandId = Command.X_GET_SERIAL_NUMBER;
						this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_SERIAL_NUMBER:
						this.commandId = Command.X_GET_UID;
						this.SendCommand(Command.Get(Command.X_GET_UID, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_UID:
						this.commandId = Command.X_GET_B10DWERT;
						this.SendCommand(Command.Get(Command.X_GET_B10DWERT, "?go.1G.2O.3G.4O.5G.", "", "", "", ""));
						break;
					case Command.X_GET_B10DWERT:
						this.commandId = Command.X_GET_B10D1_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D1_DESCRIPTION, "$gate01.", "", "", "", ""));
						break;
					case Command.X_GET_B10D1_DESCRIPTION:
						this.commandId = Command.X_GET_B10D2_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D2_DESCRIPTION, "$gate02.", "", "", "", ""));
						break;
					case Command.X_GET_B10D2_DESCRIPTION:
						this.commandId = Command.X_GET_B10D3_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D3_DESCRIPTION, "$gate03.", "", "", "", ""));
						break;
					case Command.X_GET_B10D3_DESCRIPTION:
						this.commandId = Command.X_GET_B10D4_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D4_DESCRIPTION, "$gate04.", "", "", "", ""));
						break;
					case Command.X_GET_B10D4_DESCRIPTION:
						this.commandId = Command.X_GET_B10D5_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D5_DESCRIPTION, "$gate05.", "", "", "", ""));
						break;
					case Command.X_GET_B10D5_DESCRIPTION:
						this.commandId = Command.X_GET_DEVICE_STATE;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_STATE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_DEVICE_STATE:
						this.commandId = Command.X_GET_GATE_STATE;
						this.SendCommand(Command.Get(Command.X_GET_GATE_STATE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_GATE_STATE:
						this.commandId = Command.X_GET_SAFETY_IN_STATE;
						this.SendCommand(Command.Get(Command.X_GET_SAFETY_IN_STATE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_SAFETY_IN_STATE:
						this.commandId = Command.X_GET_SAFETY_OUT_STATE;
						this.SendCommand(Command.Get(Command.X_GET_SAFETY_OUT_STATE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_SAFETY_OUT_STATE:
						this.commandId = Command.X_GET_GATE_MONITORING;
						this.SendCommand(Command.Get(Command.X_GET_GATE_MONITORING, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_GATE_MONITORING:
						this.commandId = Command.X_GET_AMOUNT_GATE_SWITCHES;
						this.SendCommand(Command.Get(Command.X_GET_AMOUNT_GATE_SWITCHES, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_AMOUNT_GATE_SWITCHES:
						this.commandId = Command.X_CORRECT_RFID_TAG;
						this.SendCommand(Command.Get(Command.X_CORRECT_RFID_TAG, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_CORRECT_RFID_TAG:
						this.commandId = Command.X_SHOW_VOLTAGE;
						this.SendCommand(Command.Get(Command.X_SHOW_VOLTAGE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_SHOW_VOLTAGE:
						this.commandId = Command.X_GET_MAGNET_STATE;
						this.SendCommand(Command.Get(Command.X_GET_MAGNET_STATE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_MAGNET_STATE:
						{
							// At the end of the chain, a non-standalone unit starts a 250 ms
							// chartTimer that runs HandleScanLoopTimer and asks for all serials in
							// one command under pendingMode 12. A standalone unit asks for device
							// 0's serial in pendingMode 10, which AdvanceDeviceIndex then follows.
							this.pendingMode = 0;
							if (this.xConnected.Type != WELRIZO_TYPE.STANDALONE)
							{
								this.chartTimer = new Timer(250.0);
								this.chartTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.HandleScanLoopTimer);
								this.chartTimer.Start();
								this.pendingMode = 12;
								this.commandId = Command.X_GET_SERIAL_NUMBER;
								this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, "!allid.", "", "", "", ""));
							}
							else
							{
								this.pendingMode = 10;
								this.deviceIndex = 0;
								this.commandId = Command.X_GET_SERIAL_NUMBER;
								this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, this.deviceIndex.ToString(), "", "", "", ""));
							}
							break;
						}
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "nextScanAction", ex.Message);
			}
		}
		#endregion

		#region lCommand 10
		/// <summary>
		/// Stores the current device's serial with every '#13.' removed. It then clears pendingMode
		/// so AdvanceDeviceIndex, which waits for pendingMode to leave 10, can move on.
		/// </summary>
		private void HandleSerialResponse(string ipSerial)
		{
			if (this.ignoreReplies)
			{
				return;
			}

			try
			{
				if (this.commandId == Command.X_GET_SERIAL_NUMBER)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Serial = ipSerial.Replace("#13.", string.Empty);
					this.pendingMode = 0;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Error on SetDeviceSerial.", ex.Message);
			}
		}

		/// <summary>
		/// On a master, once pendingMode has left 10, asks for the next device's serial in
		/// pendingMode 10. At the last device it resets deviceIndex to 0 and starts a type pass in
		/// pendingMode 11. A standalone unit, or a call while pendingMode is still 10, goes
		/// straight to CopyDeviceState.
		/// </summary>
		private void AdvanceDeviceIndex()
		{
			if (this.xConnected.Type == WELRIZO_TYPE.MASTER && this.pendingMode != 10)
			{
				if (this.deviceIndex < this.xConnected.LiveDevices.Count - 1)
				{
					// A completed next device is skipped only if it is not the last one. With 3
					// devices, deviceIndex 1 and completedDevices {2}, nothing is skipped, the
					// check below fails, and no request is sent.
					if (this.completedDevices.Contains(this.deviceIndex + 1) && this.deviceIndex + 1 < this.xConnected.LiveDevices.Count - 1)
					{
						this.deviceIndex++;
					}

					if (this.deviceIndex + 1 < this.xConnected.LiveDevices.Count && !this.completedDevices.Contains(this.deviceIndex + 1))
					{
						this.deviceIndex++;
						this.pendingMode = 10;
						this.commandId = Command.X_GET_SERIAL_NUMBER;
						this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, this.deviceIndex.ToString(), "", "", "", ""));
					}
				}
				else
				{
					this.deviceIndex = 0;
					this.pendingMode = 11;
					this.commandId = Command.X_GET_TYPE;
					this.SendCommand(Command.Get(Command.X_GET_TYPE, this.deviceIndex.ToString(), "", "", "", ""));
				}
			}
			else
			{
				this.CopyDeviceState();
			}
		}
		#endregion

		#region lCommand 11
		/// <summary>
		/// Stores the current device's type and clears pendingMode so AdvanceDeviceType can move to
		/// the next device.
		/// </summary>
		private void HandleTypeResponse(string ipType)
		{
			if (this.ignoreReplies)
			{
				return;
			}

			try
			{
				if (this.commandId == Command.X_GET_TYPE)
				{
					this.xConnected.LiveDevices[this.deviceIndex].TypeId = Command.GetType(ipType);
					this.pendingMode = 0;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Error on SetDeviceType.", ex.Message);
			}
		}

		/// <summary>
		/// Works the same way as AdvanceDeviceIndex but for types in pendingMode 11. Reaching the
		/// last device, a standalone unit, or a call while pendingMode is still 11 all end in
		/// CopyDeviceState.
		/// </summary>
		private void AdvanceDeviceType()
		{
			if (this.xConnected.Type == WELRIZO_TYPE.MASTER && this.pendingMode != 11)
			{
				if (this.deviceIndex < this.xConnected.LiveDevices.Count - 1)
				{
					if (this.completedDevices.Contains(this.deviceIndex + 1) && this.deviceIndex + 1 < this.xConnected.LiveDevices.Count - 1)
					{
						this.deviceIndex++;
					}

					if (this.deviceIndex + 1 < this.xConnected.LiveDevices.Count && !this.completedDevices.Contains(this.deviceIndex + 1))
					{
						this.deviceIndex++;
						this.pendingMode = 11;
						this.commandId = Command.X_GET_TYPE;
						this.SendCommand(Command.Get(Command.X_GET_TYPE, this.deviceIndex.ToString(), "", "", "", ""));
					}
				}
				else
				{
					this.CopyDeviceState();
				}
			}
			else
			{
				this.CopyDeviceState();
			}
		}
		#endregion

		#region Scan Codes
		/// <summary>
		/// Stores replies for the scan sequence driven by nextScanAction. Values go to xConnected
		/// only, except HardwareVariant, which goes to deviceState. The gateway reply only calls
		/// setConnection, with no check of the connection type.
		/// </summary>
		public void handleScanAction(string inputData)
		{
			if (this.ignoreReplies)
			{
				return;
			}

			try
			{
				if (this.commandId == Command.X_GET_CAN_GATEWAY)
				{
					this.setConnection(inputData);
				}
				else if (this.commandId == Command.X_GET_PROJECT_NAME)
				{
					this.xConnected.Name = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_GET_CONTACT_PERSON)
				{
					this.xConnected.ResponsiblePerson = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_GET_ORGANISATION)
				{
					this.xConnected.Organisation = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_GET_DESCRIPTION)
				{
					this.xConnected.Description = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_GET_PW)
				{
					Session.ConnectedDevicePassword = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_GET_DETECTED_DEVICES)
				{
					this.completedDevices.Clear();
					char[] separator = new char[] { ':' };

					// Same count as HandleNetworkResponse, but the extra master entry is left out
					// when the reply is exactly '#9.' rather than empty. On a master, 'x:y' gives
					// 3 entries and '#9.' gives 1.
					int num = inputData.Split(separator).Length - 1 + 1;
					if (this.xConnected.Type == WELRIZO_TYPE.MASTER && !inputData.Equals("#9."))
					{
						num++;
					}

					for (int i = 0; i < num; i++)
					{
						LiveDevice liveDevice = new LiveDevice();
						liveDevice.Number = i;
						if (i > 0)
						{
							liveDevice.Name = "gate" + i.ToString();
						}
						this.xConnected.LiveDevices.Add(liveDevice);
					}

					this.deviceState.DeviceCount = num;
				}
				else if (this.commandId == Command.X_GET_PWM_VALUE)
				{
					this.xConnected.LiveDevices[this.deviceIndex].DetentForceId = Command.GetDetentForce(inputData);
				}
				else if (this.commandId == Command.X_GET_TYPE)
				{
					this.xConnected.LiveDevices[this.deviceIndex].TypeId = Command.GetType(inputData);
				}
				else if (this.commandId == Command.X_GET_DEVICE_NAME)
				{
					// Name, description and runtime are kept only for device 0 in this sequence.
					if (this.deviceIndex == 0)
					{
						this.xConnected.LiveDevices[this.deviceIndex].Name = Command.GetDeviceSetting(inputData);
					}
				}
				else if (this.commandId == Command.X_GET_DEVICE_DESCRIPTION)
				{
					if (this.deviceIndex == 0)
					{
						this.xConnected.LiveDevices[this.deviceIndex].Description = Command.GetDeviceSetting(inputData);
					}
				}
				else if (this.commandId == Command.X_GET_DEVICE_RUNTIME)
				{
					if (this.deviceIndex == 0)
					{
						this.runtimeReset = Command.GetDeviceRuntime(inputData);
					}
				}
				else if (this.commandId == Command.X_SHOW_VERSION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Firmware = Command.ShowVersion(inputData);
				}
				else if (this.commandId == Command.X_GET_SERIAL_NUMBER)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Serial = Command.GetSerialNumber(inputData);
					if (this.deviceIndex == 0)
					{
						this.xConnected.LiveDevices[this.deviceIndex].Mac = bluetoothClient.Address.ToString("X2");
					}
				}
				else if (this.commandId == Command.X_GET_UID)
				{
					string text = bluetoothClient.Address.ToString("X2").ToLower();
					this.xConnected.LiveDevices[this.deviceIndex].Uid = Command.GetUid(inputData);
					string text2 = this.xConnected.LiveDevices[this.deviceIndex].Uid.ToLower();
					this.xConnected.LiveDevices[this.deviceIndex].Ident = Helper.GetMd5Hash(text + text2, false);
				}
				else if (this.commandId == Command.X_GET_B10DWERT)
				{
					// Unlike HandleNetworkResponse, this does not create relay slots, so device 0
					// must already hold five RelayContent entries. Otherwise the indexer throws
					// and the error is logged.
					List<string> list = MessageCatalog.SplitFiveFields(inputData);
					for (int j = 0; j < 5; j++)
					{
						this.xConnected.LiveDevices[0].RelayContent[j].Value = list[j];
					}

					if (this.deviceIndex == 0)
					{
						deviceState.HardwareVariant = inputData;
					}
				}
				else if (this.commandId == Command.X_GET_B10D1_DESCRIPTION)
				{
					this.SetRelayName(0, inputData);
				}
				else if (this.commandId == Command.X_GET_B10D2_DESCRIPTION)
				{
					this.SetRelayName(1, inputData);
				}
				else if (this.commandId == Command.X_GET_B10D3_DESCRIPTION)
				{
					this.SetRelayName(2, inputData);
				}
				else if (this.commandId == Command.X_GET_B10D4_DESCRIPTION)
				{
					this.SetRelayName(3, inputData);
				}
				else if (this.commandId == Command.X_GET_B10D5_DESCRIPTION)
				{
					this.SetRelayName(4, inputData);
				}
				else if (this.commandId == Command.X_GET_BAD_LEVEL)
				{
					// The bad level goes through SetBadLevel here instead of being parsed inline.
					this.SetBadLevel(inputData);
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Error on handleScanAction.", ex.Message);
			}
		}

		/// <summary>
		/// Follows the same chain as StartNetworkReadSequence up to the fifth relay name, except
		/// that password comes before bad level. Every step except the master's final one ends in
		/// CopyDeviceState, including an unknown commandId. An exception is logged and skips
		/// CopyDeviceState.
		/// </summary>
		public void nextScanAction(int inAction)
		{
			if (this.ignoreReplies)
			{
				return;
			}

			try
			{
				switch (this.commandId)
				{
					case Command.X_GET_CAN_GATEWAY:
						this.commandId = Command.X_GET_PROJECT_NAME;
						this.SendCommand(Command.Get(Command.X_GET_PROJECT_NAME, "?nm.", "", "", "", ""));
						break;
					case Command.X_GET_PROJECT_NAME:
						this.commandId = Command.X_GET_CONTACT_PERSON;
						this.SendCommand(Command.Get(Command.X_GET_CONTACT_PERSON, "?rp.", "", "", "", ""));
						break;
					case Command.X_GET_CONTACT_PERSON:
						this.commandId = Command.X_GET_ORGANISATION;
						this.SendCommand(Command.Get(Command.X_GET_ORGANISATION, "?org.", "", "", "", ""));
						break;
					case Command.X_GET_ORGANISATION:
						this.commandId = Command.X_GET_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_DESCRIPTION, "?desc.", "", "", "", ""));
						break;
					case Command.X_GET_DESCRIPTION:
						this.commandId = Command.X_GET_PW;
						this.SendCommand(Command.Get(Command.X_GET_PW, "?pw.", "", "", "", ""));
						break;
					case Command.X_GET_PW:
						this.commandId = Command.X_GET_BAD_LEVEL;
						this.SendCommand(Command.Get(Command.X_GET_BAD_LEVEL, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_BAD_LEVEL:
						this.commandId = Command.X_GET_DETECTED_DEVICES;
						this.SendCommand(Command.Get(Command.X_GET_DETECTED_DEVICES, "", "", "", "", ""));
						break;
					case Command.X_GET_DETECTED_DEVICES:
						this.commandId = Command.X_GET_PWM_VALUE;
						this.SendCommand(Command.Get(Command.X_GET_PWM_VALUE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_PWM_VALUE:
						this.commandId = Command.X_GET_TYPE;
						this.SendCommand(Command.Get(Command.X_GET_TYPE, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_TYPE:
						this.commandId = Command.X_GET_DEVICE_NAME;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_NAME, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_DEVICE_NAME:
						this.commandId = Command.X_GET_DEVICE_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_DESCRIPTION, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_DEVICE_DESCRIPTION:
						this.commandId = Command.X_GET_DEVICE_RUNTIME;
						this.SendCommand(Command.Get(Command.X_GET_DEVICE_RUNTIME, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_DEVICE_RUNTIME:
						this.commandId = Command.X_SHOW_VERSION;
						this.SendCommand(Command.Get(Command.X_SHOW_VERSION, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_SHOW_VERSION:
						this.commandId = Command.X_GET_SERIAL_NUMBER;
						this.SendCommand(Command.Get(Command.X_GET_SERIAL_NUMBER, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_SERIAL_NUMBER:
						this.commandId = Command.X_GET_UID;
						this.SendCommand(Command.Get(Command.X_GET_UID, this.deviceIndex.ToString(), "", "", "", ""));
						break;
					case Command.X_GET_UID:
						this.commandId = Command.X_GET_B10DWERT;
						this.SendCommand(Command.Get(Command.X_GET_B10DWERT, "?go.1G.2O.3G.4O.5G.", "", "", "", ""));
						break;
					case Command.X_GET_B10DWERT:
						this.commandId = Command.X_GET_B10D1_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D1_DESCRIPTION, "$gate01.", "", "", "", ""));
						break;
					case Command.X_GET_B10D1_DESCRIPTION:
						this.commandId = Command.X_GET_B10D2_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D2_DESCRIPTION, "$gate02.", "", "", "", ""));
						break;
					case Command.X_GET_B10D2_DESCRIPTION:
						this.commandId = Command.X_GET_B10D3_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D3_DESCRIPTION, "$gate03.", "", "", "", ""));
						break;
					case Command.X_GET_B10D3_DESCRIPTION:
						this.commandId = Command.X_GET_B10D4_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D4_DESCRIPTION, "$gate04.", "", "", "", ""));
						break;
					case Command.X_GET_B10D4_DESCRIPTION:
						this.commandId = Command.X_GET_B10D5_DESCRIPTION;
						this.SendCommand(Command.Get(Command.X_GET_B10D5_DESCRIPTION, "$gate05.", "", "", "", ""));
						break;
					case Command.X_GET_B10D5_DESCRIPTION:
						this.pendingMode = 0;
						// A network device chosen on the overview (ucSetActiveNetworkDevice) is shown
						// once it is read.
						if (this.xConnected.Type == WELRIZO_TYPE.MASTER)
						{
							this.InitializeAfterConnectAsync(this.deviceIndex);
							return;
						}
						break;
					default:
						break;
				}
				this.CopyDeviceState();
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "ResetDeviceProperties", ex.Message);
			}
		}
		#endregion

		#region Sync Operations
		/// <summary>
		/// Stores the device's echo of a set command in xConnected. Device-level values go to the
		/// LiveDevice at deviceIndex, which must be in range or the error is logged.
		/// </summary>
		public void handleSyncAction(string inputData)
		{
			if (this.ignoreReplies)
			{
				return;
			}

			try
			{
				if (this.commandId == Command.X_SET_PROJECT_NAME)
				{
					this.xConnected.Name = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_SET_CONTACT_PERSON)
				{
					this.xConnected.ResponsiblePerson = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_SET_ORGANISATION)
				{
					this.xConnected.Organisation = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_SET_DESCRIPTION)
				{
					this.xConnected.Description = Command.GetProjectSetting(inputData);
				}
				else if (this.commandId == Command.X_SET_PWM_VALUE)
				{
					// int.Parse throws on a non-numeric setting; the exception is caught below and
					// the detent force is left unchanged.
					this.xConnected.LiveDevices[this.deviceIndex].DetentForceId = int.Parse(Command.GetDeviceSetting(inputData));
				}
				else if (this.commandId == Command.X_SET_DEVICE_NAME)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Name = Command.GetDeviceSetting(inputData);
				}
				else if (this.commandId == Command.X_SET_DEVICE_DESCRIPTION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].Description = Command.GetDeviceSetting(inputData);
				}
				else if (this.commandId == Command.X_SET_B10DWERT)
				{
					// The relay slot is the first number in the reply minus one, so relay 1 lands
					// in slot 0. A number outside 1 to 5, or an empty RelayContent, throws and is
					// logged.
					string value = MessageCatalog.ExtractSecondMatch(inputData);
					int num = MessageCatalog.ExtractFirstNumberMinusOne(inputData);
					this.xConnected.LiveDevices[this.deviceIndex].RelayContent[num].Value = value;
				}
				else if (this.commandId == Command.X_SET_B10D1_DESCRIPTION)
				{
					// Relay names here take the raw reply directly, while the read sequences go
					// through SetRelayName.
					this.xConnected.LiveDevices[this.deviceIndex].RelayContent[0].Name = inputData;
				}
				else if (this.commandId == Command.X_SET_B10D2_DESCRIPTION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].RelayContent[1].Name = inputData;
				}
				else if (this.commandId == Command.X_SET_B10D3_DESCRIPTION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].RelayContent[2].Name = inputData;
				}
				else if (this.commandId == Command.X_SET_B10D4_DESCRIPTION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].RelayContent[3].Name = inputData;
				}
				else if (this.commandId == Command.X_SET_B10D5_DESCRIPTION)
				{
					this.xConnected.LiveDevices[this.deviceIndex].RelayContent[4].Name = inputData;
				}
			}
			catch (Exception ex)
			{
				Helper.Log(Session.DataPath, "Error on handleSyncAction.", ex.Message);
			}
		}

		/// <summary>
		/// Only hands over to StartNextSyncAction. Nothing is awaited, so it runs synchronously.
		/// </summary>
		public async void nextSyncAction(int inAction)
		{
			StartNextSyncAction();
		}
		#endregion

		#region View Integration Functions
		/// <summary>
		/// Routes a payload by command number. onlineControl receives the stored commandId, not
		/// inCommand. Unless ignoreReplies returns early, every path ends by echoing the payload to
		/// the status memo.
		/// </summary>
		private void OnComPortData(int inCommand, string inData, ref DeviceState outDeviceState)
		{
			if (this.ignoreReplies)
			{
				return;
			}

			// addressUpdated is raised only when command 42 carries an address different from the
			// last one, so repeats of the same address change nothing.
			if (inCommand == 42)
			{
				if (!lastAddress.Equals(inData))
				{
					addressUpdated = true;
					lastAddress = inData;
				}
			}
			else if (inCommand == 82)
			{
				// Device 0's five relay values are filled from the split fields, which requires
				// five RelayContent entries and at least five fields.
				List<string> list = MessageCatalog.SplitFiveFields(inData);
				for (int i = 0; i < 5; i++)
				{
					this.xConnected.LiveDevices[0].RelayContent[i].Value = list[i];
				}
			}
			else if (inCommand == 90)
			{
				// Runtime is kept only while device 0 is current.
				if (this.deviceIndex == 0)
				{
					this.runtimeReset = Command.GetDeviceRuntime(inData);
				}
			}
			else if (inCommand == 51)
			{
				// After onlineControl has updated deviceState, user details are sent. Its result
				// is not awaited, so this method does not wait for the send.
				onlineControl.HandleComPortData(commandId, inData, ref deviceState);
				SendUserDetailsOnStateChangeAsync();
			}
			else if (inCommand == 99)
			{
				// The odd commands 99 to 107 set relay names 0 to 4 before forwarding to
				// onlineControl.
				this.SetRelayName(0, inData);
				onlineControl.HandleComPortData(commandId, inData, ref deviceState);
			}
			else if (inCommand == 101)
			{
				this.SetRelayName(1, inData);
				onlineControl.HandleComPortData(commandId, inData, ref deviceState);
			}
			else if (inCommand == 103)
			{
				this.SetRelayName(2, inData);
				onlineControl.HandleComPortData(commandId, inData, ref deviceState);
			}
			else if (inCommand == 105)
			{
				this.SetRelayName(3, inData);
				onlineControl.HandleComPortData(commandId, inData, ref deviceState);
			}
			else if (inCommand == 107)
			{
				this.SetRelayName(4, inData);
				onlineControl.HandleComPortData(commandId, inData, ref deviceState);
			}
			else
			{
				onlineControl.HandleComPortData(commandId, inData, ref deviceState);
			}

			onlineControl.statusMemo(inData);
		}
		#endregion
	}
}
