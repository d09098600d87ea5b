/*
 * Handles the main form's ribbon commands (project import behind a password prompt, PDF report
 * export, page navigation, disconnect, firmware update) and the Bluetooth serial link to the
 * connected device. Outgoing text commands go through SendCommand, which starts responseTimer.
 * OnDataReceived stops that timer, collects text in receiveBuffer and hands each complete
 * "number:…:payload" reply to ProcessDeviceResponse, which routes it by actionPhase and
 * currentCommand. actionPhase, currentCommand and activeDeviceIndex are shared state: the Request
 * methods and startChartLoop set them before sending, and the poll timer only starts a request
 * while actionPhase is 0. In binary mode the same receive handler signals the flash worker through
 * ExitSignal, InitSignal and DataSignal instead.
 */
using System;
using System.Management;
using System.Text;
using wclBluetooth;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using System.IO;
using Newtonsoft.Json;
using wclCommunication;
using System.Windows.Forms;

namespace welrizo {
	public partial class fMain : DevExpress.XtraEditors.XtraForm {

		/// <summary>
		/// Acts only when connected, a project is named and the session holds a device password. A
		/// cancelled prompt returns null and does nothing; otherwise importProject runs only if the
		/// typed text matches the stored password.
		/// </summary>
		void OnImportProjectClick(object sender, ItemClickEventArgs e) {
			try {
				if (isConnected) {
					if (string.IsNullOrEmpty(xProject.Name)) {
						XtraMessageBox.Show(Translation.noneSelected);
					}
					else {
						if (string.IsNullOrEmpty(Session.ConnectedDevicePassword)) {
							XtraMessageBox.Show(Translation.noExistingPassword);
						}
						else {
							string sPassword = Session.ConnectedDevicePassword;
							string sMsg      = Translation.filePassword;

							XtraInputBoxArgs msgArguments = new XtraInputBoxArgs();
							TextEdit         edRes        = new TextEdit();

							edRes.Properties.UseSystemPasswordChar = true;
							msgArguments.Editor                    = edRes;
							msgArguments.Caption                   = Translation.passwordEnter;
							msgArguments.Prompt                    = sMsg;

							object inPassword = DevExpress.XtraEditors.XtraInputBox.Show(msgArguments);

							if (inPassword != null) {
								// Both sides are lowered before comparing, so "Abc" and "aBC"
								// count as a match.
								if (inPassword.ToString().ToLower().Equals(sPassword.ToLower()) || string.IsNullOrEmpty(sPassword)) {
									importProject();
								}
								else {
									XtraMessageBox.Show(Translation.error);
								}
							}
						}
					}
				}
			}
			catch (Exception ex) {
				// Exceptions are written to the log under Session.DataPath and are not shown to
				// the user.
				Helper.Log(Session.DataPath, "fMain.mWelriZo_ItemClick", ex.Message);
			}
		}

		void OnRefreshClick(object sender, ItemClickEventArgs e) {
			onSettingsButton();
		}

		void OnExportReportClick(object sender, ItemClickEventArgs e) {
			try {
				if (!string.IsNullOrEmpty(xProject.Name)) {
					// Nothing happens when no project name is set; the dialog suggests the project
					// name plus the PDF extension inside the user folder.
					var saveFileDialog = new XtraSaveFileDialog { DefaultExt = Translation.fileExtReport, Filter = Translation.fileFilterPDF, FileName = xProject.Name + Translation.fileExtPDF, RestoreDirectory = true, InitialDirectory = Session.UserPath };

					if (saveFileDialog.ShowDialog() == DialogResult.OK) {
						XtraReport report = new XtraReport();
						// The layout path is plain string concatenation onto the executable's
						// directory, so Translation.xrepProjectLay must begin with its own path
						// separator.
						report.LoadLayout(Path.GetDirectoryName(Application.ExecutablePath) + Translation.xrepProjectLay);

						report.Parameters[Translation.projlblMID].Value        = Translation.projid;
						report.Parameters[Translation.projlblProject].Value    = xProject.Name;
						report.Parameters[Translation.projlblCompany].Value    = xProject.Organisation;
						report.Parameters[Translation.projlblResponsible].Value = xProject.ResponsiblePerson;
						report.Parameters[Translation.projlblDescription].Value = xProject.Description;
						report.DataSource                                       = getReportDataProject();
						report.ExportToPdf(saveFileDialog.FileName);
						// Opens the exported PDF with whatever program the shell associates with
						// the file.
						System.Diagnostics.Process.Start(saveFileDialog.FileName);
					}
				}
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, "fMain.mExport_ItemClick", ex.Message);
			}
		}

		/// <summary>
		/// Same as OnOverviewClick: online page initialised with index -1, which the poll timer
		/// treats as a relay-status page.
		/// </summary>
		void OnShowOnlinePageClick(object sender, ItemClickEventArgs e) {
			navigationFrame.SelectedPage = onlinePage;
			onlineControl.Init(this, -1);
		}

		void OnDisconnectClick(object sender, ItemClickEventArgs e) {
			try {
				if (isConnected) {
					disconnectAndClear();
				}
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, "fMain.barDisconnect_ItemClick", ex.Message);
			}
		}

		void OnOverviewClick(object sender, ItemClickEventArgs e) {
			navigationFrame.SelectedPage = onlinePage;
			onlineControl.Init(this, -1);
		}

		void OnScanClick(object sender, ItemClickEventArgs e) {
			navigationFrame.SelectedPage = onlinePage;
			// Index 9 is one of the two page indices for which OnPollTimerElapsed sends nothing.
			onlineControl.Init(this, 9);
		}

		void OnPlaceholderClick(object sender, ItemClickEventArgs e) {
		}

		void OnFirmwareUpdateClick(object sender, ItemClickEventArgs e) {
			// Counts the apostrophes in the first live device's firmware string as the difference
			// in length with and without them: "a'b'c" has length 5 and "abc" length 3, giving 2.
			// LiveDevices must hold at least one entry, because this line runs outside any try
			// block.
			int counter = xConnected.LiveDevices[0].Firmware.Length - xConnected.LiveDevices[0].Firmware.Replace("'", "").Length;
			int tries   = 2;
			// With fewer than two apostrophes the body is skipped and noImageConnect is shown.
			// Every path through the body returns, so it runs at most once.
			while (counter >= tries) {

				if (!Helper.CheckInternetConnection(Translation.noInternet)) {
					XtraMessageBox.Show(Translation.noInternet);
					return;
				}

				// Blocks the UI thread until FetchInfoAsync finishes. Running it via Task.Run
				// keeps the async continuation off the form's synchronisation context.
				var callVal = System.Threading.Tasks.Task.Run(() => this.FetchInfoAsync()).Result;
				if (!callVal.Status.Equals(Translation.requestTimeout)) {
					string serial = rfCommClient.Address.ToString(Translation.HEX_FORMAT).ToLower();
					string Uid    = xConnected.LiveDevices[0].Uid.ToLower();
					// The request identity is the MD5 of the lowercase hex radio address followed
					// by the lowercase device Uid.
					var    ident  = Helper.GetMd5Hash(serial + Uid, false);
					var    callVal2 = System.Threading.Tasks.Task.Run(() => this.issueImageUpdateRequest(ident)).Result;
					string _local   = Helper.GetMd5Hash(callVal2.firmware, false);
					// Flashing goes ahead only if the request did not time out and the MD5 of the
					// returned firmware text equals the Revision sent with it.
					if (!callVal2.Status.Equals(Translation.requestTimeout) && _local.Equals(callVal2.Revision)) {
						byte[] hexfile = Convert.FromBase64String(callVal2.firmware);
						if (XtraMessageBox.Show(Translation.updateConfirm + " " + callVal.version + ". " + Translation.updateContinue, Translation.updateQuestion, MessageBoxButtons.YesNo) == DialogResult.No) {
							return;
						}

						// idleTimer is switched off before flashBytes shows the wait form and
						// starts the background flash worker.
						idleTimer.Enabled = false;
						flashBytes(hexfile);
						return;
					}

					// A noDataReceived status with a hash mismatch gets the connection-failure
					// text; any other failure shows the server's own message.
					if (callVal2.Status.Equals(Translation.noDataReceived) && !_local.Equals(callVal2.Revision)) {
						XtraMessageBox.Show(Translation.updateFailConnect);
						return;
					}

					XtraMessageBox.Show(callVal2.Message);
					return;
				}

				XtraMessageBox.Show(callVal.Message);
				return;
			}
			XtraMessageBox.Show(Translation.noImageConnect);
		}

		/// <summary>
		/// processCmdKey ()  Check for keystrokes
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			// Ctrl+Shift+P opens online page index 0 while connected. The admin password is asked
			// for only once per session, because Session.AdminAuthenticated stays true afterwards.
			// The method returns true in every case, so this key combination never reaches the
			// base handler, even when disconnected or after a wrong password.
			var sKey = keyData;

			switch (sKey) {
				case Keys.P | Keys.Shift | Keys.Control:
					if (isConnected) {
						if (!Session.AdminAuthenticated) {
							string              firmwareData = "";
							XtraInputBoxArgs    msgArguments = new XtraInputBoxArgs();
							TextEdit            edRes = new TextEdit();
							edRes.Properties.UseSystemPasswordChar = true;
							msgArguments.Editor                    = edRes;
							msgArguments.Caption                   = Translation.enterAccess;
							msgArguments.Prompt                    = Translation.passwordEnter;

							object inPassword = DevExpress.XtraEditors.XtraInputBox.Show(msgArguments);

							if (inPassword != null) {
								firmwareData = inPassword.ToString();
								if (passwordChecker.MatchesStoredKey(firmwareData)) {
									Session.AdminAuthenticated   = true;
									navigationFrame.SelectedPage = onlinePage;
									onlineControl.Init(this, 0);
								}
								else {
									XtraMessageBox.Show(Translation.error);
								}
							}
						}
						else {
							navigationFrame.SelectedPage = onlinePage;
							onlineControl.Init(this, 0);
						}
					}

					return true;
			}

			// Just return the message if it does not handle the key combination
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#region Bluetooth events

		/// <summary>
		/// Deletes any file already at firmwarePath, shows the wait form and downloads
		/// Translation.webURL plus url to firmwarePath asynchronously. OnDownloadProgress and
		/// OnDownloadCompleted then drive the wait form.
		/// </summary>
		private void DownloadUpdate(string url) {
			var downloadUri = new Uri(Translation.webURL + url);
			try {
				if (File.Exists(firmwarePath)) {
					File.Delete(firmwarePath);
				}

				SplashScreenManager.ShowForm(this, typeof(View.Form.fWait), true, true, ParentFormState.Locked);
				SplashScreenManager.Default.SetWaitFormCaption(Translation.downloadInProgress);
				SplashScreenManager.Default.SetWaitFormDescription(Translation.download);
				var WC = new System.Net.WebClient();
				WC.DownloadFileAsync(downloadUri, firmwarePath);
				WC.DownloadProgressChanged += OnDownloadProgress;
				WC.DownloadFileCompleted   += OnDownloadCompleted;
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, Translation.downloadError, ex.Message);
			}
		}

		void OnDownloadProgress(object sender, System.Net.DownloadProgressChangedEventArgs e) {
			// Shows the percentage reported by WebClient, from 0 to 100, followed by the
			// translated suffix.
			SplashScreenManager.Default.SetWaitFormDescription(e.ProgressPercentage.ToString() + Translation.operationPercentage);
		}

		void OnDownloadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
			SplashScreenManager.CloseForm(false);
			// On success the downloaded file is started with the silent-install arguments, and the
			// form closes and the application exits; the log line below is reached only after a
			// failed download.
			if (e.Error == null) {
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = firmwarePath, Arguments = Translation.silentInstall });
				base.Close();
				Application.Exit();
				return;
			} else {
				// show some form of error message
				XtraMessageBox.Show(Translation.updateError, Translation.error);
			}

			Helper.Log(Session.DataPath, "download", Translation.downloadCompleted);
		}

		/// <summary>
		/// Returns the first radio in bluetoothManager whose Available flag is set. When none is
		/// available it logs, shows an error and returns null, so callers must check for null.
		/// </summary>
		private wclBluetoothRadio FindAvailableRadio() {


			for (int i = 0; i < bluetoothManager.Count; i++) {

				if (!bluetoothManager[i].Available) continue;
				return bluetoothManager[i];
			}

			Helper.Log(Session.DataPath, "findConnection.error", "No Radio");
			XtraMessageBox.Show(Translation.noBlueTooth, Translation.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return null;
		}

		private void OnDataReceived(object sender, byte[] data) {
            // Stopped on every callback, including empty data, so any reply cancels the pending
            // response timeout.
            responseTimer.Stop();
			try {
				if (data != null && data.Length > 0) {
                    if (binaryMode)
                    {
                        byte mbDropped = 0x15;
                        byte mbOK      = 0x06;
                        byte mbInitial = 0x05;
                        // The mbInitial byte is acted on only once, while ackReceived is still
                        // false, and wins over the other checks for that chunk.
                        if (Array.IndexOf(data, mbInitial) > -1 && !ackReceived)
                        {
                            ackReceived = true;
                            ExitSignal.Set();
                        }
                        else if (awaitingReply)
                        {
                            // While awaitingReply is set, mbOK sets isBusy and mbDropped clears
                            // it; both release InitSignal so the waiting flash worker can read
                            // isBusy.
                            if (Array.IndexOf(data, mbOK) > -1)
                            {
                                isBusy = true;
                                InitSignal.Set();
                            }
                            else if (Array.IndexOf(data, mbDropped) > -1)
                            {
                                isBusy = false;
                                InitSignal.Set();
                            }
                        }
                        else
                        {
                            // Chunks arriving with retryCount from 0 to 2 are swallowed and
                            // counted: 0→1, 1→2, 2→3. The next chunk, at 3, sets awaitingReply and
                            // releases DataSignal.
                            if (retryCount >= 0 && retryCount <= 2)
                            {
                                retryCount++;
                                return;
                            }
                            awaitingReply = true;
                            DataSignal.Set();
                        }
                    }
                    else
                    {
                        string inData = Encoding.ASCII.GetString(data);
                        // Text is accumulated until a chunk ends with the line terminator; a reply
                        // split over several chunks is joined here.
                        if (inData.EndsWith(Translation.nCarriage))
                        {
                            receiveBuffer += inData;

                            // Split length minus one is the number of colons, so "17:x:abc" (three
                            // parts) has two and passes. Replies with fewer colons reset
                            // actionPhase to 0, which lets the poll timer send again.
                            if (receiveBuffer.Split(new[] { ':' }).Length - 1 > 1)
                            {
                                int firmwareIndices = 0;
                                // A non-numeric prefix parses to 0, which falls into the reset
                                // branch just like an unknown message number.
                                if (!int.TryParse(receiveBuffer.Substring(0, receiveBuffer.IndexOf(':')), out firmwareIndices))
                                {
                                    firmwareIndices = 0;
                                }

                                if (firmwareIndices > 0 && ConfigParser.Messages.ContainsKey(firmwareIndices))
                                {
                                    // The payload starts after the second colon: in "17:x:abc" it
                                    // starts at index 5, giving "abc" plus the terminator.
                                    // ProcessDeviceResponse removes the CRLF.
                                    int firmwareStart = receiveBuffer.IndexOf(':', receiveBuffer.IndexOf(':') + 1) + 1;
                                    string firmwareData = receiveBuffer.Substring(firmwareStart, receiveBuffer.Length - firmwareStart);
                                    ProcessDeviceResponse(firmwareIndices, firmwareData, receiveBuffer);
                                }
                                else
                                {
                                    actionPhase = 0;
                                }
                            }
                            else
                            {
                                actionPhase = 0;
                            }
                            // Cleared after every terminated line, whether or not that line was
                            // dispatched.
                            receiveBuffer = "";
                        }
                        else
                        {
                            receiveBuffer += inData;
                        }

                    }
				}
			}catch (Exception ex) {
				Helper.Log(Session.DataPath, "onDataReceived.exception", ex.Message);
			}
		}

		private int WriteBytes(byte[] buffer) {
			uint writtenBytes = 0;
			// Returns the client's result code; the count of written bytes is discarded.
			return rfCommClient.Write(buffer, out writtenBytes);
		}

		private void OnConnectionStatusChanged(object sender, int error) {
			try {
				onlineControl.statusMemo(Translation.connectedTime + Helper.FormatMacAddress(rfCommClient.Address.ToString(Translation.HEX_FORMAT)));
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, "onConnect.exception", ex.Message);
			}
		}

		/// <summary>
		/// Closes the wait form before anything else, so it disappears on success and on failure.
		/// </summary>
		private void OnConnectionCompleted(object sender, int error) {
			SplashScreenManager.CloseForm(false);
			try {
				if (error == 0) {
					isConnected = true;
					onlineControl.statusMemo(Translation.connectedTo + Helper.FormatMacAddress(rfCommClient.Address.ToString(Translation.HEX_FORMAT)));
					// Command 17 is sent first. While currentCommand is 17, ProcessDeviceResponse
					// passes the reply to setConnection and starts phase 1.
					currentCommand = 17;
					byte[] clientData = Encoding.ASCII.GetBytes(ConfigParser.FormatMessage(17, "", "", "", "", "") + Translation.nCarriage);
					uint writtenBytes;
					int result = rfCommClient.Write(clientData, out writtenBytes);
					// responseTimer starts only after a successful write (result 0); a failed
					// write is only reported in the status memo.
					if (result != 0) {
						onlineControl.statusMemo(Translation.commandWrite + result.ToString(Translation.INT_FORMAT));
					}
					else {
						responseTimer.Start();
					}
				}
				else if (error == 327702 || error == 327712) {
					uint r = BluetoothUtilityClass.Unpair(UInt64.Parse(rfCommClient.Address.ToString(Translation.HEX_FORMAT_NO_H), System.Globalization.NumberStyles.HexNumber));

					if (r == 0 || r == 1168) {
						var radio = FindAvailableRadio();

						if (radio != null) {
							rfCommClient.Authentication = true;

							int result = rfCommClient.Connect(radio);
							if (result != 0) {
								XtraMessageBox.Show(Translation.pairFail + error.ToString(Translation.INT_FORMAT));
								statusItem2.Caption = "";
								onlineControl.statusMemo(Translation.connectionErrorCode + error.ToString(Translation.INT_FORMAT));
							}
						}
					}
				}
				else {
					XtraMessageBox.Show(Translation.pairFail + error.ToString(Translation.INT_FORMAT));
					statusItem2.Caption = "";
					onlineControl.statusMemo(Translation.connectionErrorCode + error.ToString(Translation.INT_FORMAT));
				}
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, "onSetup.exception", ex.Message);
			}
		}

		/// <summary>
		/// Appends the line terminator before writing. On success responseTimer runs until
		/// OnDataReceived stops it; on a nonzero result no timer starts and the code goes to the
		/// status memo.
		/// </summary>
		private void SendCommand(string s) {
			try {
				var data = Encoding.ASCII.GetBytes(s + Translation.nCarriage);
				uint writtenBytes = 0;
				int result        = rfCommClient.Write(data, out writtenBytes);
				if (result != 0) {
					onlineControl.statusMemo(Translation.commandWrite + result.ToString(Translation.INT_FORMAT));
				}
				else {
					responseTimer.Start();
				}
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, "mSend.exception", ex.Message);
			}
		}

		/// <summary>
		/// param is the payload after the second colon; data is the whole reply line. In phase 6 a
		/// reply closes a single exchange: it is logged together with lastMessage, then lastMessage
		/// is cleared and actionPhase returns to 0.
		/// </summary>
		private void ProcessDeviceResponse(int cmd, string param, string data) {
			try {
				var valueMod    = param.Replace(Translation.replaceCRLF, string.Empty);
				var dataConvert = data.Replace(Translation.replaceCRLF, string.Empty);

				if (actionPhase == 6) {
					if (cmd == 62) {
						// A reply to 62 becomes the session's device password, and that text is
						// replaced by '***' in both the reply and lastMessage before they reach
						// the status memo.
						Session.ConnectedDevicePassword = valueMod;
						string pw   = dataConvert.Replace(valueMod, "'***'");
						lastMessage = lastMessage.Replace(valueMod, "'***'");
						onlineControl.statusMemo(Translation.cmdResponseExchange + lastMessage + Translation.cmdpushed + pw);
					}
					else if (cmd == 61) {
						string pw = dataConvert.Replace(valueMod, "'***'");
						onlineControl.statusMemo(Translation.cmdResponseExchange + lastMessage + Translation.cmdpushed + pw);
					}
					else if (cmd == 48 || cmd == 49) {
						// Payloads of 48 and 49 are kept in collectedValues, which
						// disconnectAndClear empties.
						collectedValues.Add(valueMod);
						onlineControl.statusMemo(Translation.cmdResponseExchange + lastMessage + Translation.cmdpushed + dataConvert);
					}
					else {
						onlineControl.statusMemo(Translation.cmdResponseExchange + lastMessage + Translation.cmdpushed + dataConvert);
					}
					lastMessage = "";
					actionPhase = 0;
					return;
				}

				// Outside phase 6 the payload of 61 and 62 is still masked in the memo.
				if (cmd == 62 || cmd == 61) {
					string pw = dataConvert.Replace(valueMod, "'***'");
					onlineControl.statusMemo(ConfigParser.FormatMessage(cmd, "", "", "", "", "") + Translation.cmdpushed + pw);
				}
				else {
					onlineControl.statusMemo(ConfigParser.FormatMessage(cmd, "", "", "", "", "") + Translation.cmdpushed + dataConvert);
				}

				// This check comes before the phase dispatch, so the reply to 17 also enters the
				// phase 1 branch below in the same call.
				if (currentCommand == 17) {
					setConnection(valueMod);
					actionPhase = 1;
				}

				// In phases 1 to 4, a reply number that differs from currentCommand is reported as
				// a command error, but the next step still advances from currentCommand, so the
				// sequence keeps moving.
				if (actionPhase == 1) {
					if (cmd == currentCommand) {
						handleScanAction(valueMod);
					}
					else {
						onlineControl.statusMemo(Translation.commandError + cmd.ToString());
					}
					nextScanAction(currentCommand);
				}
				else if (actionPhase == 2) {
					if (cmd == currentCommand) {
						handleSyncAction(valueMod);
					}
					else {
						onlineControl.statusMemo(Translation.commandError + cmd.ToString());
					}
					nextSyncAction(currentCommand);
				}
				else if (actionPhase == 4) {
					if (cmd == currentCommand) {
						if (cmd == 90) {
							// Only device index 0 sets deviceAddressValue, using the integer after
							// the last separator in the payload.
							if (activeDeviceIndex == 0) {
								deviceAddressValue = ConfigParser.ParseIntAfterLastSeparator(valueMod);
							}
						}
						else {
							onlineControl.handleComPortDataNetwork(currentCommand, activeDeviceIndex, valueMod);
						}
					}
					else {
						onlineControl.statusMemo(Translation.commandError + cmd.ToString());
					}

					nextNetworkAction(currentCommand);

				}
				else if (actionPhase == 3) {
					if (cmd == currentCommand) {
						if (currentCommand == 82) {
							// The reply to 82 replaces the relay values of the device at
							// activeDeviceIndex.
							xConnected.LiveDevices[activeDeviceIndex].RelayValues = ConfigParser.ParseRelayValues(valueMod);
						}
						else if (cmd == 90) {
							if (activeDeviceIndex == 0) {
								deviceAddressValue = ConfigParser.ParseIntAfterLastSeparator(valueMod);
							}
						}
						else if (cmd == 51) {
							// A reply to 51 in phase 3 also re-enables the tabs and menu buttons
							// after the data is handled.
							onlineControl.HandleComPortData(currentCommand, valueMod, ref deviceState);
							enableTabsAndMenuButtons();
						}
						else {
							onlineControl.HandleComPortData(currentCommand, valueMod, ref deviceState);
						}
					}
					else {
						onlineControl.statusMemo(Translation.commandError + cmd.ToString());
					}
					nextDeviceAction(currentCommand);
				}
				else if (actionPhase == 5) {
					// The chart loop is two steps: after the 48 reply, 49 is sent with
					// timeExceptData; after the 49 reply the phase returns to 0. Any other
					// currentCommand in phase 5 leaves the phase unchanged.
					if (currentCommand == 48) {
						onlineControl.HandleComPortData(currentCommand, valueMod, ref deviceState);
						currentCommand = 49;

						SendCommand(ConfigParser.FormatMessage(49, Translation.timeExceptData, "", "", "", ""));
					}
					else if (currentCommand == 49) {
						onlineControl.HandleComPortData(currentCommand, valueMod, ref deviceState);
						actionPhase = 0;
					}
				}
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, "handleDataAction.excecption", ex.Message);
			}
		}

		#endregion Bluetooth events

		private void OnPollTimerElapsed(object sender, System.Timers.ElapsedEventArgs e) {
			try {
				// Polls only while the online page is shown and no exchange is running
				// (actionPhase 0).
				if (navigationFrame.SelectedPage != onlinePage) return;
				if (actionPhase != 0) return;

				int u = onlineControl.activeOnlinePageIndex();
				// Page index 1 asks for device status (phase 4); 0 and 9 send nothing; every other
				// index, including the -1 used by the overview, asks for relay status (phase 3).
				switch (u) {
					case 1: RequestDeviceStatus();
						break;
					case 0: break;
					case 9: break;
					default: RequestRelayStatus(); break;
				}
			} catch (Exception ex) {
				Helper.Log(Session.DataPath, "timer1_Elapsed.exception", ex.Message);
			}
		}

		public void disconnectAndClear() {
			try {
				// Both timers stop before the link and the state are cleared.
				idleTimer.Stop();
				responseTimer.Stop();

				isConnected        = false;
				receiveBuffer      = "";
				deviceAddressValue = 0;
				connectionMode     = new byte[] { (byte)119 };
				rfCommClient.Disconnect();

				//save log
				string status = onlineControl.statusMemo();
				if (xConnected.LiveDevices.Count > 0) {
					string sSerial = xConnected.LiveDevices[0].Serial;
					string sMac    = xConnected.LiveDevices[0].Mac;

					string sFileName = sSerial + "_" + sMac + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".enclog";
					File.WriteAllText(Session.SessionLogPath + sFileName, Helper.LEncrypt(status));
				}

				onlineControl.clearStatusMemo();

				// The session serial, password and authentication flag are reset, so a later
				// import prompt refuses until a new password arrives with command 62.
				Session.ConnectedDeviceSerial        = "";
				Session.ConnectedDevicePassword      = "";
				Session.ConnectedDeviceAuthenticated = false;

				xConnected.Name              = "";
				xConnected.ResponsiblePerson = "";
				xConnected.Organisation      = "";
				xConnected.Standalone        = true;
				xConnected.Description       = "";
				xConnected.WireSizeId        = 0;

				xConnected.LiveDevices.Clear();

				deviceState.Ident         = "";
				deviceState.DetentForceId = 0;
				deviceState.RuntimeReset  = 0;
				deviceState.Firmware      = "";
				deviceState.B10D          = "";

				collectedValues.Clear();

				DisableConnectedControls();
			} catch (Exception ex) {
				Helper.Log(Session.DataPath, "disconnectAndClear.exception", ex.Message);
			}
		}

		/// <summary>
		/// Starts the sync sequence: sends 62 for device 0 with the stored password. The guard
		/// keeps a second request from restarting phase 2 while it is still active.
		/// </summary>
		private void RequestAuthentication() {
			try {
				if (actionPhase != 2) {
					actionPhase       = 2;
					activeDeviceIndex = 0;
					currentCommand    = 62;
					SendCommand(ConfigParser.FormatMessage(62, activeDeviceIndex.ToString(), Session.ConnectedDevicePassword, "", "", ""));
				}
			} catch (Exception ex) {
				Helper.Log(Session.DataPath, "setDeviceLimits.exception", ex.Message);
			}
		}

		/// <summary>
		/// Starts phase 4 with command 51 for device 0. The guard keeps the poll timer from
		/// restarting the sequence while phase 4 is active.
		/// </summary>
		private void RequestDeviceStatus() {
			try {
				if (actionPhase != 4) {
					actionPhase       = 4;
					activeDeviceIndex = 0;
					currentCommand    = 51;
					SendCommand(ConfigParser.FormatMessage(51, activeDeviceIndex.ToString(), "", "", "", ""));
				}
			} catch (Exception ex) {
				Helper.Log(Session.DataPath, "getDeviceChannels.exception", ex.Message);
			}
		}

		/// <summary>
		/// Unlike the other request methods it has no phase guard and keeps the current
		/// activeDeviceIndex rather than resetting it to 0.
		/// </summary>
		private void RequestRelayStatus() {
			try {
				actionPhase    = 3;
				currentCommand = 51;
				SendCommand(ConfigParser.FormatMessage(51, activeDeviceIndex.ToString(), "", "", "", ""));
			} catch (Exception ex) {
				Helper.Log(Session.DataPath, "getDeviceState.exception", ex.Message);
			}
		}

		/// <summary>
		/// Phase 5 begins with 48 for the given device; ProcessDeviceResponse then sends 49 and
		/// ends the loop.
		/// </summary>
		public void startChartLoop(int device = 0) {
			try {
				actionPhase    = 5;
				currentCommand = 48;
				SendCommand(ConfigParser.FormatMessage(48, device.ToString(), "", "", "", ""));
			}
			catch (Exception ex) {
				Helper.Log(Session.DataPath, "startChartLoop.exception", ex.Message);
			}
		}

		/// <summary>
		/// An empty or null path returns at once. Otherwise the whole file is read into flashImage
		/// and the wait form is shown; the flash worker starts only if it is not already running.
		/// </summary>
		public void flashFile(string inFile) {
			
			if (string.IsNullOrEmpty(inFile)) return;
			flashImage = File.ReadAllBytes(inFile);

			SplashScreenManager.ShowForm(this, typeof(View.Form.fWait), true, true, ParentFormState.Locked);
			SplashScreenManager.Default.SetWaitFormCaption(Translation.operationInProgress);
			SplashScreenManager.Default.SetWaitFormDescription(Translation.divFirmwareBT);

				if (!flashWorker.IsBusy) {
					flashWorker.RunWorkerAsync();
				}

		}

		/// <summary>
		/// Same flow as flashFile with an image already in memory; OnFirmwareUpdateClick uses it
		/// for the decoded Base64 firmware.
		/// </summary>
		public void flashBytes(byte[] inData) {
			flashImage = inData;

				SplashScreenManager.ShowForm(this, typeof(View.Form.fWait), true, true, ParentFormState.Locked);
				SplashScreenManager.Default.SetWaitFormCaption(Translation.firmwareProcess);
				SplashScreenManager.Default.SetWaitFormDescription(Translation.divFirmwareBT);
			

				if (!flashWorker.IsBusy) {
					flashWorker.RunWorkerAsync();
				}
			
		}
	}
}
