/*
 * Checks a remote XML description for a newer version and, on a worker thread, downloads the
 * installer into the temp folder while reporting to an UpdateForm. Start runs Run on a new thread;
 * Run fetches version info, asks the form through Invoke whether to go on, streams the file in 8
 * KB chunks while notifying the form, and finally posts the result with BeginInvoke. Stop and
 * IsStopping share two ManualResetEvents: Stop raises a request, and the worker acknowledges it at
 * its next checkpoint and leaves. GetVersionInfo and IsUpdateAvailable are static and need no
 * thread.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using EasyTaxpayer.About;
using ValdaLor.Code;

namespace EasyTaxpayer.Main;

internal class UpdateCheck
{
	public UpdateCheck(UpdateForm c)
	{
		_form = c;
		_stopRequested = new ManualResetEvent(initialState: false);
		_stopped = new ManualResetEvent(initialState: false);
	}

	public void Start()
	{
		// A Start while the worker is alive does nothing; otherwise a new thread is made and both
		// events are reset, so a request left over from an earlier Stop does not end the new run
		// at once.
		if (_thread != null && _thread.IsAlive)
		{
			return;
		}
		_thread = new Thread(Run);
		_stopRequested.Reset();
		_stopped.Reset();
		_thread.Start();
	}

	public void Stop()
	{
		if (_thread != null && _thread.IsAlive)
		{
			_stopRequested.Set();
			while (_thread.IsAlive)
			{
				// Waits at most 100 ms for the acknowledgement, then pumps messages; without
				// DoEvents a Stop called on the UI thread would block the worker's _form.Invoke
				// calls. The loop also ends when the thread finishes without signalling.
				if (WaitHandle.WaitAll(new WaitHandle[1] { _stopped }, 100, exitContext: true))
				{
					break;
				}
				Application.DoEvents();
			}
		}
	}

	private bool IsStopping()
	{
		// Polls without blocking; on seeing a request it sets _stopped so Stop can return, and
		// every caller in Run returns straight after a true result.
		if (_stopRequested.WaitOne(0, exitContext: true))
		{
			_stopped.Set();
			return true;
		}
		return false;
	}

	private static DownloadedVersionInfo ReadVersionInfo(int c)
	{
		DownloadedVersionInfo result = default(DownloadedVersionInfo);
		result.Error = true;
		result.InstallerUrl = "";
		result.HomeUrl = "";
		result.Size = 0;
		result.Date = default(DateTime);
		string path;
		// 1 selects the primary address; any other value selects the secondary one.
		if (c == 1)
		{
			path = PrimaryVersionUrl;
		}
		else
		{
			path = SecondaryVersionUrl;
		}
		XmlTextReader xmlTextReader = new XmlTextReader(path);
		// With Prohibit, a DOCTYPE in the downloaded file raises an exception instead of being
		// processed.
		xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
		XmlDocument xmlDocument = new XmlDocument();
		xmlDocument.Load(xmlTextReader);
		xmlTextReader.Close();
		// Uses the second top-level node, so one node such as an XML declaration must come before
		// the root; the root's first five children are read by position. A missing or malformed
		// child throws, and GetVersionInfo then tries the other address.
		XmlNode xmlNode = xmlDocument.ChildNodes[1];
		result.Error = false;
		result.LatestVersion = new Version(xmlNode.ChildNodes[0].InnerText);
		result.HomeUrl = xmlNode.ChildNodes[1].InnerText;
		result.InstallerUrl = xmlNode.ChildNodes[2].InnerText;
		result.Size = int.Parse(xmlNode.ChildNodes[3].InnerText);
		result.Date = DateTime.Parse(xmlNode.ChildNodes[4].InnerText);
		return result;
	}

	public static DownloadedVersionInfo GetVersionInfo()
	{
		DownloadedVersionInfo result = default(DownloadedVersionInfo);
		result.Error = true;
		result.InstallerUrl = "";
		result.HomeUrl = "";
		result.Size = 0;
		result.Date = default(DateTime);
		DownloadedVersionInfo info = result;
		// Tries the primary address first and the secondary on any exception; if both fail, the
		// default with Error true and empty URLs is returned.
		try
		{
			info = ReadVersionInfo(1);
		}
		catch
		{
			try
			{
				info = ReadVersionInfo(2);
			}
			catch
			{
			}
		}
		return info;
	}

	public static bool IsUpdateAvailable(Version c)
	{
		DownloadedVersionInfo downloadedVersionInfo = GetVersionInfo();
		// A failed lookup, an empty installer URL or a missing version all count as no update.
		if (downloadedVersionInfo.Error || downloadedVersionInfo.InstallerUrl == null || downloadedVersionInfo.InstallerUrl.Length == 0 || downloadedVersionInfo.LatestVersion == null)
		{
			return false;
		}
		// Version compares each part as a number, so 1.2 against 1.10 gives an update; 1.2 also
		// counts as older than 1.2.0 because an undefined build part ranks lower.
		return c.CompareTo(downloadedVersionInfo.LatestVersion) < 0;
	}

	private void Run()
	{
		DownloadedVersionInfo downloadedVersionInfo = GetVersionInfo();
		// The unboxed bool from OnCheckForUpdateFinished decides whether to download; false, or a
		// pending stop, ends the thread without posting a download result.
		if (IsStopping() || !(bool)_form.Invoke(new DelegateCheckForUpdateFinished(_form.OnCheckForUpdateFinished), downloadedVersionInfo))
		{
			return;
		}
		// Starts as an error so that every failure path reports one.
		DownloadInstallerInfo installerInfo = new DownloadInstallerInfo { Error = true };
		string filePath = "";
		try
		{
			WebResponse response = WebRequest.Create(downloadedVersionInfo.InstallerUrl).GetResponse();
			string fileName = "";
			int contentLength = 0;
			for (int i = 0; i < response.Headers.Count; i++)
			{
				// Each header is parsed in its own try, so one bad value is skipped without ending
				// the scan.
				try
				{
					string headerValue = response.Headers.Get(i);
					string headerName = response.Headers.GetKey(i).ToLower();
					if (headerName == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-670686362 ^ -670771088))
					{
						// This header's value becomes the expected length; 0 stays as unknown
						// length.
						contentLength = Convert.ToInt32(headerValue);
					}
					else
					{
						if (!(headerName == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1202682982 >> 1 ^ -601179397)))
						{
							continue;
						}
						// The value is split on ';' and each part on '='; for the matching key,
						// spaces and quotes are trimmed and Path.GetFileName keeps only the last
						// segment, so "a/b.exe" becomes "b.exe".
						string[] parts = headerValue.Split(';');
						foreach (string part in parts)
						{
							string[] pair = part.Split('=');
							if (pair.Length == 2 && pair[0].Trim().ToLower() == mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-723235532 ^ -723077548))
							{
								char[] trimChars = new char[2] { ' ', '"' };
								fileName = Path.GetFileName(pair[1].Trim(trimChars));
							}
						}
					}
				}
				catch
				{
				}
			}
			if (IsStopping())
			{
				return;
			}
			// An empty name, or one made only of dots, is replaced by a fixed name.
			if (fileName.Trim('.').Length == 0)
			{
				fileName = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(unchecked(-(31300725)) ^ -31418113);
			}
			filePath = Path.Combine(Path.GetTempPath(), fileName);
			if (File.Exists(filePath))
			{
				try
				{
					File.Delete(filePath);
				}
				catch
				{
				}
				// If the old file could not be deleted, a random name with its dots turned into
				// underscores plus a fixed suffix is used instead, because FileMode.CreateNew
				// throws on an existing file.
				if (File.Exists(filePath))
				{
					string path = Path.GetRandomFileName();
					path = path.Replace('.', '_');
					path += mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1018651077 ^ -1018534487);
					filePath = Path.Combine(Path.GetTempPath(), path);
				}
			}
			Stream responseStream = response.GetResponseStream();
			int totalRead = 0;
			byte[] buffer = new byte[8192];
			FileStream fileStream = new FileStream(filePath, FileMode.CreateNew);
			// With a known length the last chunk is trimmed so exactly that many bytes are read:
			// 20000 gives 8192, 8192, then 3616. With length 0 the loop reads until Read returns
			// 0.
			while (contentLength == 0 || totalRead < contentLength)
			{
				int chunkSize = 8192;
				if (contentLength != 0 && totalRead + chunkSize > contentLength)
				{
					chunkSize = contentLength - totalRead;
				}
				if (responseStream != null)
				{
					int read = responseStream.Read(buffer, 0, chunkSize);
					if (read <= 0)
					{
						break;
					}
					fileStream.Write(buffer, 0, read);
					if (IsStopping())
					{
						return;
					}
					totalRead += read;
				}
				// The form is notified synchronously after each pass, so the download waits while
				// the form handles each update.
				_form.Invoke(new DelegateDownloadingInstallerFile(_form.OnDownloadingInstallerFile));
			}
			fileStream.Close();
			responseStream?.Close();
			installerInfo.Error = false;
			installerInfo.Path = filePath;
		}
		catch
		{
			// On any failure a partly written file is deleted and installerInfo stays in error.
			if (filePath.Length > 0)
			{
				try
				{
					File.Delete(filePath);
				}
				catch
				{
				}
			}
		}
		if (!IsStopping())
		{
			// BeginInvoke posts the result without waiting for the form.
			_form.BeginInvoke(new DelegateDownloadInstallerFinished(_form.OnDownloadInstallerFinished), installerInfo);
		}
	}

	/// <summary>
	/// Both addresses are built once, when the type is first used, from pieces placed around
	/// UpdateServer.Address.
	/// </summary>
	private static string PrimaryVersionUrl = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-213113162 ^ -212935384) + UpdateServer.UpdateServer.Address + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-832449603 << 4 ^ -434126792);

	private static string SecondaryVersionUrl = mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1997341001 ^ -1997535933) + UpdateServer.UpdateServer.Address + mDS7yi9RToVOr8Jc7FRd.aCgUHH9RsMVZoANLVmUm.kgV9RaqNnpX(-1449818423 ^ -1449689823);

	private readonly UpdateForm _form;

	private Thread _thread;

	private readonly ManualResetEvent _stopRequested;

	private readonly ManualResetEvent _stopped;
}
