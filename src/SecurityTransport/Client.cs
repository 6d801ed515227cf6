/*
 * Talks to a remote server on behalf of a desktop application: each operation fills a DataInfo
 * request, Post encrypts it with this instance's RSA key and uploads it, and the reply is
 * decrypted back into a DataInfo. Login, registration-code and shared-info calls run on worker
 * threads and marshal their result onto the WPF dispatcher or WinForms form they were given, where
 * the handlers check the server signature, show server messages, may end the process and finally
 * raise a public event. A successful login stores the sync token that SynLoop sends on every
 * heartbeat, so UserSynStart should follow a login. Registration results are tied to a
 * disk-derived code and kept in a file beside the executable.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SecurityTransport.Lh.Security;
using SecurityTransport.My;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

namespace SecurityTransport
{
	public class Client
	{
		/// <summary>
		/// The endpoint and the server's public key are fixed per instance and used by every Post
		/// and every RsaVerifydata check.
		/// </summary>
		private string _serverUrl = Client.ProtectedString(296226);

		private string _serverPublicKey = Client.ProtectedString(296328);

		private string _clientRsaKey = "";

		private string _clientRsaPublic = "";

		private string _applicationToke = "";

		private string _applicationVersion = "";

		/// <summary>
		/// The parameterless constructor leaves both window fields null, so the threaded workers
		/// find no target and their events are never raised.
		/// </summary>
		private System.Windows.Threading.DispatcherObject _wpfWindow = null;

		private Form _formWindow = null;

		private Thread _loginThread = null;

		/// <summary>
		/// Set only by a successful login reply; read by SynLoop on each pass, so heartbeats before
		/// login carry an empty token.
		/// </summary>
		private string _userServerSynToke = "";

		/// <summary>
		/// Public so the host can change it while the sync loop runs; SynLoop reads it fresh on
		/// every iteration and sends it only when it is not blank.
		/// </summary>
		public string UserSynStart_AttachInfo = "";

		private Thread _registerThread = null;

		private Thread _sharedInfoThread = null;

		private string _sharedInfoText = "";

		private Form _sharedFormWindow = null;

		private System.Windows.Threading.DispatcherObject _sharedWpfWindow = null;

		public Client()
		{
			// Index 0 of the generated pair is the key passed to Basis.Encrypt in Post; index 1 is
			// sent to the server as RsaPublic in login requests.
			string[] keys = Basis.GetRsaKey(2048);
			this._clientRsaKey = keys[0];
			this._clientRsaPublic = keys[1];
		}

		public Client(string ApplicationToke, string ApplicationVersion, System.Windows.Threading.DispatcherObject VWpfOrFormWindows)
		{
			this._applicationToke = ApplicationToke;
			this._applicationVersion = ApplicationVersion;
			this._wpfWindow = VWpfOrFormWindows;
			string[] keys = Basis.GetRsaKey(2048);
			this._clientRsaKey = keys[0];
			this._clientRsaPublic = keys[1];
		}

		public Client(string ApplicationToke, string ApplicationVersion, Form VWpfOrFormWindows)
		{
			this._applicationToke = ApplicationToke;
			this._applicationVersion = ApplicationVersion;
			this._formWindow = VWpfOrFormWindows;
			string[] keys = Basis.GetRsaKey(2048);
			this._clientRsaKey = keys[0];
			this._clientRsaPublic = keys[1];
		}

		private static string ProtectedString(int id)
		{
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}

		[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public event Client.Event_UserLoginEventHandler Event_UserLogin;

		public void UserLogin(string UserName, string Password)
		{
			DataInfo dataInfo = new DataInfo();
			dataInfo.Operation = OperationType_.UserLogin;
			dataInfo.ApplicationToke = this._applicationToke;
			dataInfo.RsaPublic = this._clientRsaPublic;
			dataInfo.Version = this._applicationVersion;
			dataInfo.UserName = UserName.ToLower();
			dataInfo.Password = Basis.GetMd5(Password, 32).ToLower();
			dataInfo.UserInfo = this.GetSystemInfo();
			// Aborting the previous worker means rapid repeated calls normally deliver only the
			// latest login result.
			if (!Information.IsNothing(this._loginThread))
			{
				this._loginThread.Abort();
			}
			this._loginThread = new Thread(new ParameterizedThreadStart(state => this.LoginWorker((DataInfo)state)));
			this._loginThread.IsBackground = true;
			this._loginThread.Start(dataInfo);
		}

		private void LoginWorker(DataInfo request)
		{
			Client.LoginResultCallback callback = new Client.LoginResultCallback(this.OnLoginResult);
			string s = this.Post(request);
			DataInfo result = (DataInfo)Basis.Decrypt(s);
			if (string.IsNullOrWhiteSpace(s) || Information.IsNothing(result))
			{
				result = new DataInfo();
				result.IsSucceed = false;
				result.ErrorInfo = "请检测网络是否已联网,或者联系软件作者.";
			}
			// Invoke blocks this worker until the handler returns on the UI thread, so the event
			// runs where the window's controls can be touched.
			if (!Information.IsNothing(this._wpfWindow))
			{
				this._wpfWindow.Dispatcher.Invoke(callback, new object[]
				{
					result
				});
			}
			if (!Information.IsNothing(this._formWindow))
			{
				this._formWindow.Invoke(callback, new object[]
				{
					result
				});
			}
		}

		/// <summary>
		/// Order matters: a successful reply that fails signature verification ends the process
		/// before the dialog, kill flag or token are considered, and the sync token is stored
		/// before Event_UserLogin so handlers can start syncing immediately.
		/// </summary>
		private void OnLoginResult(ref DataInfo a)
		{
			if (a.IsSucceed && !Basis.RsaVerifydata(a, this._serverPublicKey))
			{
				Interaction.MsgBox(Client.ProtectedString(297202), MsgBoxStyle.OkOnly, "");
				Process.GetCurrentProcess().Kill();
				return;
			}
			if (a.IsShowDialog)
			{
				Interaction.MsgBox(a.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
			}
			if (a.IsKillApplication)
			{
				Process.GetCurrentProcess().Kill();
				return;
			}
			if (a.IsSucceed)
			{
				this._userServerSynToke = a.UserServerSynToke;
			}
			Client.Event_UserLoginEventHandler handler = this.Event_UserLogin;
			if (handler != null)
			{
				handler(ref a);
			}
		}

		/// <summary>
		/// Synchronous form of UserLogin that runs on the caller's thread and returns the checked
		/// reply instead of raising the event; a network or decrypt failure comes back as a
		/// DataInfo with IsSucceed false and an error text, not as null.
		/// </summary>
		public DataInfo UserLoginNotify(string UserName, string Password, bool IsShowDialog = true)
		{
			DataInfo dataInfo2 = new DataInfo();
			dataInfo2.Operation = OperationType_.UserLogin;
			dataInfo2.ApplicationToke = this._applicationToke;
			dataInfo2.RsaPublic = this._clientRsaPublic;
			dataInfo2.Version = this._applicationVersion;
			dataInfo2.UserName = UserName.ToLower();
			dataInfo2.Password = Basis.GetMd5(Password, 32).ToLower();
			dataInfo2.UserInfo = this.GetSystemInfo();
			string s = this.Post(dataInfo2);
			dataInfo2 = (DataInfo)Basis.Decrypt(s);
			if (string.IsNullOrWhiteSpace(s) || Information.IsNothing(dataInfo2))
			{
				dataInfo2 = new DataInfo();
				dataInfo2.IsSucceed = false;
				dataInfo2.ErrorInfo = "请检测网络是否已联网,或者联系软件作者.";
			}
			if (dataInfo2.IsSucceed && !Basis.RsaVerifydata(dataInfo2, this._serverPublicKey))
			{
				Interaction.MsgBox(Client.ProtectedString(297202), MsgBoxStyle.OkOnly, "");
				Process.GetCurrentProcess().Kill();
				return null;
			}
			// Passing false suppresses only the server's message box; the kill flag is still
			// honoured.
			if (IsShowDialog && dataInfo2.IsShowDialog)
			{
				Interaction.MsgBox(dataInfo2.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
			}
			if (dataInfo2.IsKillApplication)
			{
				Process.GetCurrentProcess().Kill();
				return null;
			}
			if (dataInfo2.IsSucceed)
			{
				this._userServerSynToke = dataInfo2.UserServerSynToke;
			}
			return dataInfo2;
		}

		public void UserSynStart()
		{
			Thread thread = new Thread(new ThreadStart(this.SynLoop));
			thread.IsBackground = true;
			thread.Start();
		}

		private void SynLoop()
		{
			try
			{
				// The first heartbeat waits 1000 ms; afterwards the delay is taken from each
				// reply.
				int num = 1000;
				for (;;)
				{
					Thread.Sleep(num);
					DataInfo dataInfo = new DataInfo();
					dataInfo.Operation = OperationType_.LoginSyn;
					dataInfo.UserServerSynToke = this._userServerSynToke;
					if (!string.IsNullOrWhiteSpace(this.UserSynStart_AttachInfo))
					{
						dataInfo.UserInfo = this.UserSynStart_AttachInfo.ToString();
					}
					try
					{
						string s = this.Post(dataInfo);
						DataInfo dataInfo2 = (DataInfo)Basis.Decrypt(s);
						// An undecodable reply skips the checks and keeps the previous delay.
						if (Information.IsNothing(dataInfo2))
						{
							continue;
						}
						// Unlike OnLoginResult, the dialog and kill flags are acted on before the
						// signature check here.
						if (dataInfo2.IsShowDialog)
						{
							Interaction.MsgBox(dataInfo2.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
						}
						if (dataInfo2.IsKillApplication)
						{
							Process.GetCurrentProcess().Kill();
							return;
						}
						if (dataInfo2.IsSucceed && !Basis.RsaVerifydata(dataInfo2, this._serverPublicKey))
						{
							Interaction.MsgBox(Client.ProtectedString(297202), MsgBoxStyle.OkOnly, "");
							Process.GetCurrentProcess().Kill();
							return;
						}
						// Worked example: a reply with UserDataId 30000 makes the next wait 30 s,
						// while 500 or 0 is below the floor and becomes 120000 ms.
						num = dataInfo2.UserDataId;
						if (num < 1000)
						{
							num = 120000;
						}
					}
					catch (Exception ex)
					{
						// Failures of a single round trip are only written to the console; the
						// loop carries on with the unchanged delay.
						Console.WriteLine("客户端与服务端合同同步失败，失败原因: " + ex.Message);
					}
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception ex)
			{
				// Only an exception escaping the inner try ends the loop, and with it the
				// heartbeats.
				Console.WriteLine("服务端意外出错，强制关闭合同同步，错误信息为: " + ex.Message);
			}
		}

		/// <summary>
		/// Synchronous; returns true only when the reply decrypts to a non-null DataInfo with
		/// IsSucceed set, and false for every other outcome.
		/// </summary>
		public bool User_MoneySubtract(string UserName, string UserPassword, int VCount)
		{
			DataInfo dataInfo = new DataInfo();
			dataInfo.Operation = OperationType_.SubtractMoney;
			dataInfo.UserName = UserName.ToLower();
			dataInfo.Password = Basis.GetMd5(UserPassword, 32).ToLower();
			dataInfo.Usermoney = VCount;
			string s = this.Post(dataInfo);
			DataInfo dataInfo2 = (DataInfo)Basis.Decrypt(s);
			bool result;
			if (!Information.IsNothing(dataInfo2) && dataInfo2.IsSucceed)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public bool User_CountSubtract(string UserName, string UserPassword, int VCount)
		{
			DataInfo dataInfo = new DataInfo();
			dataInfo.Operation = OperationType_.SubtractCount;
			dataInfo.UserName = UserName.ToLower();
			dataInfo.Password = Basis.GetMd5(UserPassword, 32).ToLower();
			// Same request shape as User_MoneySubtract, but the amount travels in
			// UserCountControl.
			dataInfo.UserCountControl = VCount;
			string s = this.Post(dataInfo);
			DataInfo dataInfo2 = (DataInfo)Basis.Decrypt(s);
			bool result;
			if (!Information.IsNothing(dataInfo2) && dataInfo2.IsSucceed)
			{
				result = true;
			}
			else
			{
				result = false;
			}
			return result;
		}

		public void User_MakeIsAllowUse(string Toke)
		{
			Thread thread = new Thread(new ParameterizedThreadStart(state => this.MakeAllowUseWorker(Conversions.ToString(state))));
			thread.IsBackground = true;
			thread.Start(Toke);
		}

		private void MakeAllowUseWorker(string toke)
		{
			try
			{
				DataInfo dataInfo = new DataInfo();
				dataInfo.Operation = OperationType_.MakeAllowUse;
				// The token is sent upper-cased, yet the reply is compared against the caller's
				// original string.
				dataInfo.UserServerSynToke = toke.ToUpper();
				dataInfo.UserInfo = this.GetSystemInfo();
				string s = this.Post(dataInfo);
				DataInfo dataInfo2 = (DataInfo)Basis.Decrypt(s);
				if (!Information.IsNothing(dataInfo2) && !dataInfo2.IsSucceed)
				{
					// Binary, case-sensitive comparison: the process is ended only when the
					// request failed and the server echoes the token exactly as passed in.
					if (Operators.CompareString(dataInfo2.UserServerSynToke, toke, false) == 0)
					{
						Process.GetCurrentProcess().Kill();
					}
				}
			}
			catch (Exception ex)
			{
				Module1.MLog("客户端允许登陆失败，失败原因" + ex.Message);
			}
		}

		/// <summary>
		/// Makes at most two attempts; after the second exception it logs the reason and returns an
		/// empty string, which callers treat as a network failure.
		/// </summary>
		private string Post(DataInfo request)
		{
			string text = "";
			int attempts = 0;
			for (;;)
			{
				try
				{
					// A fresh WebClient per attempt, with UTF-8 used for both the uploaded text
					// and the decoded response.
					WebClient webClient = new WebClient();
					webClient.Encoding = Encoding.UTF8;
					// Encryption sits inside the try, so an encryption exception also consumes an
					// attempt.
					text = Basis.Encrypt(request, this._clientRsaKey);
					text = webClient.UploadString(this._serverUrl, text);
					return text;
				}
				catch (Exception ex)
				{
					attempts++;
					if (attempts < 2)
					{
						continue;
					}
					Module1.MLog("客户端提交数据到服务器时失败，失败原因: " + ex.Message);
					text = "";
					break;
				}
			}
			return text;
		}

		[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public event Client.Event_RegisterCodeEventHandler Event_RegisterCode;

		public void RegisterCodeAcitve(string RegisterCode)
		{
			DataInfo dataInfo = new DataInfo();
			dataInfo.Operation = OperationType_.UserRegisterCode;
			dataInfo.ApplicationToke = this._applicationToke;
			// The disk code binds the activation to this machine; RegisterCode_Verification later
			// recomputes it, so the same code must come out on every run.
			dataInfo.RegisterCodeHdd = this.RegisterCode_GetHddCode();
			dataInfo.RegisterCode = RegisterCode;
			dataInfo.RegisterCodeSystemInfo = this.GetSystemInfo();
			if (!Information.IsNothing(this._registerThread))
			{
				this._registerThread.Abort();
			}
			this._registerThread = new Thread(new ParameterizedThreadStart(state => this.RegisterCodeWorker((DataInfo)state)));
			this._registerThread.IsBackground = true;
			this._registerThread.Start(dataInfo);
		}

		/// <summary>
		/// Builds a labelled text block of OS, user, culture, CPU count, memory and first-disk
		/// details for the server; it never throws, falling back to a marker text plus the failing
		/// method's name.
		/// </summary>
		private string GetSystemInfo()
		{
			string result;
			try
			{
				string str = "";
				str = str + Client.ProtectedString(297394) + MyProject.Computer.Info.OSFullName + Client.ProtectedString(1280);
				str = str + Client.ProtectedString(297404) + Environment.OSVersion.VersionString + Client.ProtectedString(1280);
				str = str + Client.ProtectedString(297414) + Environment.UserName + Client.ProtectedString(1280);
				str = str + Client.ProtectedString(297424) + MyProject.Computer.Info.InstalledUICulture.ToString() + Client.ProtectedString(1280);
				str = str + Client.ProtectedString(297434) + Environment.ProcessorCount.ToString() + Client.ProtectedString(297446);
				// Memory is rounded up to whole gibibytes: 8,455,716,864 bytes is about 7.87 and
				// reports as 8.
				str = str + Client.ProtectedString(297456) + Math.Ceiling((double)MyProject.Computer.Info.TotalPhysicalMemory / 1024.0 / 1024.0 / 1024.0).ToString() + Client.ProtectedString(297466);
				try
				{
					HddCode.HardDiskInfo hddInfo = HddCode.AtapiDevice.GetHddInfo(0);
					str = string.Concat(new string[]
					{
						str,
						Client.ProtectedString(297476),
						hddInfo.ModuleNumber,
						Client.ProtectedString(297494),
						hddInfo.SerialNumber,
						Client.ProtectedString(297506),
						hddInfo.Firmware,
						Client.ProtectedString(297518),
						hddInfo.Capacity.ToString(),
						Client.ProtectedString(68364)
					});
				}
				catch (Exception)
				{
					// A disk query failure only adds a marker, so the rest of the block is still
					// sent.
					str += Client.ProtectedString(297530);
				}
				result = str;
			}
			catch (Exception ex)
			{
				Module1.MLog(Client.ProtectedString(297550) + ex.Message);
				result = Client.ProtectedString(297550) + ex.TargetSite.Name;
			}
			return result;
		}

		private void RegisterCodeWorker(DataInfo request)
		{
			// Same flow as LoginWorker, but its result goes to OnRegisterCodeResult.
			Client.RegisterCodeResultCallback callback = new Client.RegisterCodeResultCallback(this.OnRegisterCodeResult);
			string s = this.Post(request);
			DataInfo result = (DataInfo)Basis.Decrypt(s);
			if (string.IsNullOrWhiteSpace(s) || Information.IsNothing(result))
			{
				result = new DataInfo();
				result.IsSucceed = false;
				result.ErrorInfo = "请检测网络是否已联网,或者联系软件作者.";
			}
			if (!Information.IsNothing(this._wpfWindow))
			{
				this._wpfWindow.Dispatcher.Invoke(callback, new object[]
				{
					result
				});
			}
			if (!Information.IsNothing(this._formWindow))
			{
				this._formWindow.Invoke(callback, new object[]
				{
					result
				});
			}
		}

		private void OnRegisterCodeResult(ref DataInfo a)
		{
			if (a.IsSucceed && !Basis.RsaVerifydata(a, this._serverPublicKey))
			{
				Interaction.MsgBox(Client.ProtectedString(297202), MsgBoxStyle.OkOnly, "");
				Process.GetCurrentProcess().Kill();
				return;
			}
			if (a.IsKillApplication)
			{
				Process.GetCurrentProcess().Kill();
				return;
			}
			if (a.IsSucceed)
			{
				// Only a successful, signature-checked reply is written to disk, before
				// Event_RegisterCode is raised.
				this.RegisterCode_SucceedWriteFile(a.RegisterCode, a.RegisterCodeKey);
			}
			Client.Event_RegisterCodeEventHandler handler = this.Event_RegisterCode;
			if (handler != null)
			{
				handler(ref a);
			}
		}

		/// <summary>
		/// Encodes the first disk's serial as upper-case hex of each UTF-8 byte times 25, cut to 40
		/// characters; when the serial can't be read the fixed fallback text is used instead.
		/// </summary>
		public string RegisterCode_GetHddCode()
		{
			string empty = string.Empty;
			string fallback = "WAREHOUSEMD2H1ZQYK";
			try
			{
				HddCode.HardDiskInfo hddInfo = HddCode.AtapiDevice.GetHddInfo(0);
				empty = hddInfo.SerialNumber;
			}
			catch (Exception)
			{
				empty = fallback;
			}
			bool flag2 = false;
			if (string.IsNullOrWhiteSpace(empty))
			{
				empty = fallback;
				// Only a blank serial sets the flag that adds the fixed prefix; an exception uses
				// the fallback without the prefix, so the two cases give different codes.
				flag2 = true;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(empty);
			string text = "";
			int num = 0;
			while (num < bytes.Length)
			{
				byte b = bytes[num];
				// Worked example: byte 65 gives 1625, written as "659"; byte 255 gives 6375,
				// written as "18E7", so each byte adds three or four characters.
				int value = (int)(b * 25);
				text += value.ToString("X");
				num++;
			}
			if (text.Length > 40)
			{
				text = text.Substring(0, 40);
			}
			string result;
			if (flag2)
			{
				result = "C9D459E4F38336B8078A98B2052CF85A" + text;
			}
			else
			{
				result = text;
			}
			return result;
		}

		public void RegisterCode_SucceedWriteFile(string RegisterCode, string RegosterKey)
		{
			// The pipe-separated layout must match the split in RegisterCode_Verification.
			string contents = this._applicationToke + "|" + RegisterCode + "|" + RegosterKey;
			System.IO.File.WriteAllText(System.Windows.Forms.Application.StartupPath + Client.ProtectedString(297626), contents);
		}

		public bool RegisterCode_Verification(string AppRegisterPublic)
		{
			string path = System.Windows.Forms.Application.StartupPath + Client.ProtectedString(297626);
			if (!System.IO.File.Exists(path))
			{
				return false;
			}
			string text = System.IO.File.ReadAllText(path);
			string[] array = text.Split(new string[]
			{
				"|"
			}, StringSplitOptions.RemoveEmptyEntries);
			// Empty entries are removed by the split, so a blank application token or register
			// code leaves fewer than three parts and verification fails.
			if (array.Count<string>() < 3)
			{
				return false;
			}
			// The signed text is the token, this machine's disk code and the register code
			// concatenated, so a file copied to another disk fails verification.
			string text2 = array[0] + this.RegisterCode_GetHddCode() + array[1];
			return RSA.verifydata(AppRegisterPublic, text2, array[2]);
		}

		public void AddProductCount()
		{
			// Fire-and-forget on the thread pool; the caller gets no result.
			ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object state)
			{
				this.AddProductCountWorker();
			}));
		}

		private void AddProductCountWorker()
		{
			try
			{
				DataInfo dataInfo = new DataInfo();
				dataInfo.Operation = OperationType_.AddProductCount;
				dataInfo.ApplicationToke = this._applicationToke;
				dataInfo.Version = this._applicationVersion;
				string s = this.Post(dataInfo);
				DataInfo dataInfo2 = (DataInfo)Basis.Decrypt(s);
				// A successful reply returns at once; dialog and kill flags are acted on only for
				// failed replies, and any exception, including a null reply, is swallowed.
				if (dataInfo2.IsSucceed)
				{
					return;
				}
				if (dataInfo2.IsShowDialog)
				{
					Interaction.MsgBox(dataInfo2.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
				}
				if (dataInfo2.IsKillApplication)
				{
					Process.GetCurrentProcess().Kill();
				}
			}
			catch (Exception)
			{
			}
		}

		[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public event Client.Event_SharedInfoEventHandler Event_SharedInfo;

		public void UserSharedInfo(string UserName, string Password, string Content, Form VFormWindows = null, System.Windows.Threading.DispatcherObject VWpfWindows = null)
		{
			DataInfo dataInfo = new DataInfo();
			dataInfo.Operation = OperationType_.UserSharedInfo;
			dataInfo.ApplicationToke = this._applicationToke;
			dataInfo.Version = this._applicationVersion;
			dataInfo.UserName = UserName.ToLower();
			// A 32-character password is taken as an already computed MD5 and sent unchanged; any
			// other length is hashed first.
			if (Password.Length == 32)
			{
				dataInfo.Password = Password;
			}
			else
			{
				dataInfo.Password = Basis.GetMd5(Password, 32).ToLower();
			}
			dataInfo.UserInfo = Content;
			// These windows are stored separately from the constructor's ones, so shared-info
			// results can go to a different window than login results.
			this._sharedFormWindow = VFormWindows;
			this._sharedWpfWindow = VWpfWindows;
			if (!Information.IsNothing(this._sharedInfoThread))
			{
				this._sharedInfoThread.Abort();
			}
			this._sharedInfoThread = new Thread(new ParameterizedThreadStart(state => this.SharedInfoWorker((DataInfo)state)));
			// A foreground thread keeps the process alive until the submission finishes.
			this._sharedInfoThread.IsBackground = false;
			this._sharedInfoThread.Start(dataInfo);
		}

		private void SharedInfoWorker(DataInfo request)
		{
			int startTick = Environment.TickCount;
			Client.SharedInfoResultCallback callback = new Client.SharedInfoResultCallback(this.OnSharedInfoResult);
			string s = this.Post(request);
			DataInfo dataInfo = (DataInfo)Basis.Decrypt(s);
			if (string.IsNullOrWhiteSpace(s) || Information.IsNothing(dataInfo))
			{
				dataInfo = new DataInfo();
				dataInfo.IsSucceed = false;
				dataInfo.ErrorInfo = "请检测网络是否已联网,或者联系软件作者.";
			}
			// If the round trip took 1200 ms or less, a full extra 1200 ms is slept: a 300 ms
			// request is delivered after about 1500 ms.
			if (Environment.TickCount - startTick <= 1200)
			{
				Thread.Sleep(1200);
			}
			if (!Information.IsNothing(this._sharedWpfWindow))
			{
				this._sharedWpfWindow.Dispatcher.Invoke(callback, new object[]
				{
					dataInfo
				});
			}
			if (!Information.IsNothing(this._sharedFormWindow))
			{
				this._sharedFormWindow.Invoke(callback, new object[]
				{
					dataInfo
				});
			}
		}

		/// <summary>
		/// No signature check is made here; the dialog and kill flags are handled before
		/// Event_SharedInfo is raised.
		/// </summary>
		private void OnSharedInfoResult(ref DataInfo UserInfo)
		{
			if (UserInfo.IsShowDialog)
			{
				Interaction.MsgBox(UserInfo.IsShowDialog_Info, MsgBoxStyle.OkOnly, "");
			}
			if (UserInfo.IsKillApplication)
			{
				Process.GetCurrentProcess().Kill();
				return;
			}
			Client.Event_SharedInfoEventHandler handler = this.Event_SharedInfo;
			if (handler != null)
			{
				handler(ref UserInfo);
			}
		}

		/// <summary>
		/// All callbacks take DataInfo by ref, so a handler can replace the result object other
		/// handlers later see.
		/// </summary>
		private delegate void LoginResultCallback(ref DataInfo UserInfo);

		public delegate void Event_RegisterCodeEventHandler(ref DataInfo UserInfo);

		public delegate void Event_SharedInfoEventHandler(ref DataInfo UserInfo);

		public delegate void Event_UserLoginEventHandler(ref DataInfo UserInfo);

		private delegate void SharedInfoResultCallback(ref DataInfo UserInfo);

		private delegate void RegisterCodeResultCallback(ref DataInfo UserInfo);
	}
}
