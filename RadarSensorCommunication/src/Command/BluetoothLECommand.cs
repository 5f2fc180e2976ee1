/*
 * Holds the GATT characteristics used to talk to the sensor and carries one command/response
 * exchange. SendCommandAsync writes an ICommand's detached buffer to the command characteristic
 * and logs its bytes. GetResponse polls the response characteristic until the expected header byte
 * arrives, optionally decrypts it, and stores it in communicationData. The GetSetting parsers then
 * read fields from that same communicationData, so they reflect whatever the last GetResponse left
 * there. Exceptions on both paths are logged through LogInfoHandler and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Storage.Streams;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using GlobalReference.Interface;

using LogInfoManager.LogInfoHandler;

namespace RadarSensorCommunication.Command
{
	public class BluetoothLECommand
	{
		#region Private Properties
		/// <summary>
		/// Starts as a one-byte array so the parsers and the response log have a non-null buffer
		/// before any response is read; each completed read replaces it.
		/// </summary>
		private byte[] communicationData = new byte[1];
		private IReadOnlyList<GattDeviceService> deviceServices;
		private GattCharacteristic signalFormOutputGattCharacteristic;
		private GattCharacteristic commandWriteReadGattCharacteristic;
		private GattCharacteristic readResponseGattCharacteristic;
		private StringBuilder communicationLog = new StringBuilder();
		#endregion


		#region Public Properties
		public GattCharacteristic CommandWriteReadGattCharacteristic
		{
			get { return commandWriteReadGattCharacteristic; }
			set { commandWriteReadGattCharacteristic = value; }
		}

		public GattCharacteristic ReadResponseGattCharacteristic
		{
			get { return readResponseGattCharacteristic; }
			set { readResponseGattCharacteristic = value; }
		}

		public GattCharacteristic SignalFormOutputGattCharacteristic
		{
			get { return signalFormOutputGattCharacteristic; }
			set { signalFormOutputGattCharacteristic = value; }
		}

		public StringBuilder CommunicationLog
		{
			get { return communicationLog; }
			set { communicationLog = value; }
		}

		public byte[] CommunicationData
		{
			get { return communicationData; }
			set { communicationData = value; }
		}

		public IReadOnlyList<GattDeviceService> DeviceServices
		{
			get { return deviceServices; }
			set { deviceServices = value; }
		}
		#endregion


		#region Response Methods
		/// <summary>
		/// レスポンスを取得します
		/// </summary>
		/// <param name="responseHeader"></param>
		/// <param name="isCipherEnabled"></param>
		/// <returns></returns>
		public async Task GetResponse(Byte responseHeader, bool isCipherEnabled = true)
		{
			try
			{
				// Allows up to 31 reads. The loop continues while --tryCount stays at zero or
				// above, so the counts 30 down to 0 give 30 retries after the first read.
				Int32 tryCount = 30;

				#region レスポンスの取得
				// Reads go through the command object of the shared BluetoothLECommunication
				// instance, but results are stored in this object's communicationData. If the
				// characteristic is null or the device is not connected, nothing is read, and the
				// finally block logs the previous response again.
				if (BluetoothLECommunication.Instance.BluetoothLECommand.ReadResponseGattCharacteristic != null &&
					BluetoothConnectionStatus.Connected.Equals(BluetoothLECommunication.Instance.BluetoothLEDevice.ConnectionStatus))
				{
					do
					{
						// Uncached asks the device for a fresh value rather than a cached one.
						GattReadResult result = await BluetoothLECommunication.Instance.BluetoothLECommand.ReadResponseGattCharacteristic.ReadValueAsync(BluetoothCacheMode.Uncached);

						DataReader dr = DataReader.FromBuffer(result.Value);

						communicationData = new Byte[result.Value.Length];
						dr.ReadBytes(communicationData);

						// Reads 1 to 30 are each followed by a blocking 100 ms pause, including a
						// read that already matched; the 31st read, with tryCount at 0, is not. An
						// empty value makes communicationData[0] throw in the loop condition, and
						// the catch logs it.
						if (tryCount > 0)
						{
							System.Threading.Thread.Sleep(100);
						}
					} while (responseHeader != communicationData[0] && --tryCount >= 0);

					// After the retries run out, a three-byte array starting with the expected
					// header replaces the unmatched data, so callers still see that header. This
					// array is not decrypted.
					if (responseHeader != communicationData[0])
					{
						communicationData = new Byte[] {
							responseHeader,
							3,
							13,
						};
					}
					else
					{
						// Both branches end the same way: a matched response is replaced by
						// DecData's result exactly when isCipherEnabled is true.
						if (communicationData.Length >= 3 && (communicationData[1] != 0 || communicationData[2] != 0))
						{
							if (isCipherEnabled)
							{
								// 暗号化が有効になっている場合のみ復号を実行する
								communicationData = BLECommandManager.Instance.DecData(communicationData);
							}
						}
						else
						{
							if (responseHeader == communicationData[0] && isCipherEnabled)
							{
								// 暗号化が有効になっている場合のみ復号を実行する
								communicationData = BLECommandManager.Instance.DecData(communicationData);
							}
						}
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
			}
			finally
			{
				// Runs on every exit, including after an exception, so the log shows whatever
				// communicationData holds at that point.
				AddResponseLog();
			}
		}
		#endregion


		#region Common Methods
		#region AddSendLog
		private void AddSendLog(byte[] command)
		{
			StringBuilder sendlog = new StringBuilder();
			sendlog.Clear();

			sendlog.Append("Send: ");
			// BitConverter produces text like "01-00-00"; removing the dashes gives "010000".
			sendlog.Append(BitConverter.ToString(command).Replace("-", ""));

			LogInfoHandler.Instance.AddLogInfo(new LogInfo(sendlog.ToString(), "", GlobalReference.Enums.LogType.Normal));
		}
		#endregion


		#region AddResponseLog
		private void AddResponseLog()
		{
			StringBuilder sendlog = new StringBuilder();
			sendlog.Clear();

			sendlog.Append("Response: ");
			sendlog.Append(BitConverter.ToString(communicationData).Replace("-", ""));

			LogInfoHandler.Instance.AddLogInfo(new LogInfo(sendlog.ToString(), "", GlobalReference.Enums.LogType.Normal));
		}
		#endregion
		#endregion


		#region BLE Communication Methods
		#region SendCommand
		/// <summary>
		/// コマンドを送信します
		/// </summary>
		/// <param name="command"></param>
		public async Task SendCommandAsync(ICommand command)
		{
			try
			{
				#region コマンド送信
				// A null characteristic or a failed write is logged in the catch, and the returned
				// task still completes normally.
				await commandWriteReadGattCharacteristic.WriteValueAsync(command.GetDetachBuffer());
				#endregion
			}
			catch (Exception ex)
			{
				LogInfoHandler.Instance.AddLogInfo(new LogInfo(ex.Message, ex.StackTrace, GlobalReference.Enums.LogType.Error));
			}
			finally
			{
				// Logs the same encrypted, header-stamped bytes that were placed in the buffer,
				// even when the write threw.
				AddSendLog(command.GetCommands());
			}
		}
		#endregion
		#endregion


		#region Common Methods
		#region GetSettingResponseInt
		/// <summary>
		/// 取得値を返数します。
		/// </summary>
		/// <returns></returns>
		public Int32 GetSettingResponseInt()
		{
			// Needs the length at byte 9 and data from byte 10; shorter responses give 0.
			if (communicationData.Length < 9 + 3)
			{
				return 0;
			}

			// The bytes from index 10 to 10+length-1 are concatenated last-first as hex, so the
			// value is little-endian. For length 2 with [10]=0x34 and [11]=0x12, the text is
			// "1234", which parses to 4660.
			Int32 length = Convert.ToInt32(Convert.ToString(communicationData[9]), 16);
			StringBuilder hexData = new StringBuilder();
			for (Int32 index = 10 + length - 1; index >= 10; index--)
			{
				hexData.AppendFormat("{0:x2}", communicationData[index]);
			}

			return Convert.ToInt32(hexData.ToString(), 16);
		}
		#endregion


		#region GetSettingResponseString
		/// <summary>
		/// 取得値を文字列で返却します。
		/// </summary>
		/// <returns></returns>
		public String GetSettingResponseString()
		{
			StringBuilder sb = new StringBuilder();
			if (communicationData.Length < 9 + 3)
			{
				return String.Empty;
			}

			// Byte 9 gives the number of UTF-8 bytes starting at index 10. For example, [9]=3
			// followed by 'A','B','C' returns "ABC".
			Int32 length = System.Convert.ToInt32(communicationData[9]);
			sb.Append(System.Text.Encoding.UTF8.GetString(communicationData, 10, length));

			return sb.ToString();
		}
		#endregion


		#region GetSettingResponseVersionString
		/// <summary>
		/// バージョン取得値を返却します。
		/// </summary>
		/// <returns></returns>
		public String GetSettingResponseVersionString()
		{
			StringBuilder sb = new StringBuilder();
			if (communicationData.Length < 7 + 5)
			{
				return String.Empty;
			}

			#region Version未送信対応
			// The version is always read as five bytes starting at index 7; no length field in the
			// response is consulted.
			Int32 length = 5;
			sb.Append(System.Text.Encoding.UTF8.GetString(communicationData, 7, length));
			#endregion

			return sb.ToString();
		}
		#endregion


		#region GetSettingResponseLocator
		/// <summary>
		/// ロケータ取得値を返却します。
		/// </summary>
		/// <returns></returns>
		public Int32 GetSettingResponseLocator()
		{
			if (communicationData.Length < 7)
			{
				return 0;
			}

			StringBuilder hexData = new StringBuilder();
			// Formatting byte 6 as two hex digits and parsing them back yields the byte's own
			// value, for example 0x0A gives "0a" and then 10.
			hexData.AppendFormat("{0:x2}", communicationData[6]);

			return Convert.ToInt32(hexData.ToString(), 16);
		}
		#endregion


		#region GetResponseData
		/// <summary>
		/// 受信したデータを返却します。
		/// </summary>
		/// <returns></returns>
		public Byte[] GetResponseData()
		{
			// Returns the live array rather than a copy, so a caller's changes affect later
			// parsing and logging.
			return communicationData;
		}
		#endregion
		#endregion
	}
}
