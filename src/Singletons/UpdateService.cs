/*
 * Builds RestSharp clients for a remote update service and wraps each endpoint in a static method.
 * Most calls follow the same path: CreateClient picks a base URL for a RequestKind,
 * GetCryptoBranding describes the device or program, that text is posted, and the answer is read
 * as text or parsed as JSON. Nearly every call catches its own exceptions and returns null, an
 * empty object or a cached fallback instead. Downloaded archives go through ExtractArchive into
 * ParseArchive, which builds a nested dictionary from 512-byte-aligned records. Separate helpers
 * hash a file, zip a folder to Base64 and copy a folder into a timestamped target picked in a
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;
using System4000;
using System4000.Logging;

namespace Singletons
{
	internal partial class UpdateService
	{
		/// <summary>
		/// Has an empty body, so calling it sets nothing up; every other member is static and
		/// builds what it needs on each call.
		/// </summary>
		public void Initialize()
		{
		}

		/// <summary>
		/// Gives the client a certificate read as Base64 from resource 80710, and a base URL made
		/// of resource 96876 plus a path chosen per kind. The options start with the same path that
		/// Topic5 uses, and the switch overwrites it. Each call builds a new client and also
		/// changes process-wide ServicePointManager settings.
		/// </summary>
		public static RestClient CreateClient(UpdateService.RequestKind requestKind)
		{
			string certificate = ResourceStrings.Get(80710);
			byte[] raw = Convert.FromBase64String(certificate);
			// Loaded with an empty password. This constructor throws if the bytes are not a
			// certificate, and CreateClient has no catch, so that error reaches the caller's own
			// catch block.
			X509Certificate2 item = new X509Certificate2(raw, "");
			string text = ResourceStrings.Get(96876);
			RestClientOptions restClientOptions = new RestClientOptions();
			// This is the default base URL. It is kept as is for any value the switch below has no
			// case for.
			restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(96919));
			{
				X509CertificateCollection clientCertificates = new X509CertificateCollection();
				clientCertificates.Add(item);
				restClientOptions.ClientCertificates = clientCertificates;
				Holder1262.Invoke(restClientOptions, ClientOptionSource.Call());
				PlateauHolder.Invoke(restClientOptions, IntConstants.Get(137116));
			}

			// Only Topic7 and Topic13 use address, appending it to their path. It is resource
			// 13512 unless the stringified value from SingletonHolder0628 equals resource 97691,
			// in which case it is resource 56515.
			string address = ResourceStrings.Get(13512);
			switch (requestKind)
			{
			// Each case replaces only BaseUrl; the certificate and the options set above stay the
			// same for every kind.
			case UpdateService.RequestKind.Topic0:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97016));
				break;
			case UpdateService.RequestKind.Topic1:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97121));
				break;
			case UpdateService.RequestKind.Topic2:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97214));
				break;
			case UpdateService.RequestKind.Topic3:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97315));
				break;
			case UpdateService.RequestKind.Topic4:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97406));
				break;
			case UpdateService.RequestKind.Topic5:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(96919));
				break;
			case UpdateService.RequestKind.Topic6:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97503));
				break;
			case UpdateService.RequestKind.Topic9:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97600));
				break;
			case UpdateService.RequestKind.Topic7:
				// Both Topic7 and Topic13 run this same test before building their URL.
				if (StringEquality.Call(ObjectStringifier.Invoke(SingletonHolder0628.Invoke(SharedHolder1015.Call())), ResourceStrings.Get(97691)))
				{
					address = ResourceStrings.Get(56515);
				}
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97696) + address);
				break;
			case UpdateService.RequestKind.Topic8:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97803));
				break;
			case UpdateService.RequestKind.Topic10:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97896));
				break;
			case UpdateService.RequestKind.Topic11:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(97997));
				break;
			case UpdateService.RequestKind.Topic12:
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(98100));
				break;
			case UpdateService.RequestKind.Topic13:
				if (StringEquality.Call(ObjectStringifier.Invoke(SingletonHolder0628.Invoke(SharedHolder1015.Call())), ResourceStrings.Get(97691)))
				{
					address = ResourceStrings.Get(56515);
				}
				restClientOptions.BaseUrl = new Uri(text + ResourceStrings.Get(98187) + address);
				break;
			}
			StaticHolder1033.Call(IntConstants.Get(137120) != 0);
			SharedHolder33.Call(IntConstants.Get(137124));
			// This setting is static, so it applies to every connection the process opens through
			// ServicePointManager, not just this client.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
			// Each call adds one more handler to the static callback. Every one of them accepts a
			// server certificate only when sslPolicyErrors is None.
			ServicePointManager.ServerCertificateValidationCallback += (object sender, X509Certificate certificate2, X509Chain chain, SslPolicyErrors sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
			// No client is cached, so each service method pays for building a client and loading
			// the certificate again.
			return new RestClient(restClientOptions, null, null, false);
		}

		/// <summary>
		/// Posts a contact message, plus an optional file, to the Topic11 endpoint. Two values read
		/// from contactMessage are encoded, Base64'd and written back to it through ThicketHolder
		/// and LabelHolder, so the caller's object is changed. Then the whole object is turned into
		/// a string, encoded and Base64'd again. This method has no try/catch, so network,
		/// certificate and JSON errors reach the caller.
		/// </summary>
		public static UpdateService.TicketResponse SubmitTicket(UpdateService.ContactMessage contactMessage, UpdateService.UploadFile uploadFile)
		{
			RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic11);
			// Passing null makes the branding describe the program instead of a device.
			string cryptoBrand = UpdateService.GetCryptoBranding(null, true, "", IntConstants.Get(137200) != 0);
			ThicketHolder.Invoke(contactMessage, Base64Encoders.Call(SharedHolder0334.Invoke(SingletonHolder0566.Call(), InstanceHolder0538.Invoke(contactMessage))));
			LabelHolder.Invoke(contactMessage, Base64Encoders.Call(SharedHolder0334.Invoke(SingletonHolder0566.Call(), SingletonHolder1344.Invoke(contactMessage))));
			// The contact message is serialized after both of its fields were replaced above, so
			// the encoded values are what gets sent.
			string s = InstanceHolder06814.Call(contactMessage);
			byte[] bytes = SharedHolder0334.Invoke(SingletonHolder0566.Call(), s);
			string base64 = Base64Encoders.Call(bytes);
			RestRequest request = SingletonHolder543.Call();
			WorkerThreads.Invoke(request, Method.Post);
			RestRequest restRequest = request;
			SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
			InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
			InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98432), base64, true);
			// Without a file, only the brand and the message parameters are sent.
			if (uploadFile != null)
			{
				string s2 = InstanceHolder06814.Call(UploadFileReader.Invoke(uploadFile));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98445), s2, true);
				string s3 = InstanceHolder06814.Call(StaticHolder0483.Invoke(uploadFile));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98462), s3, true);
			}
			// The response text is parsed as a TicketResponse, whose only field is ticket.
			return JsonConvert.DeserializeObject<UpdateService.TicketResponse>(DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest)));
		}

		/// <summary>
		/// Posts the branding to the Topic0 endpoint and parses the answer as AvailableUpdates. Any
		/// exception, including a failed parse, is swallowed, so a null return means the request,
		/// the branding or the parse failed, or the body parsed to null.
		/// </summary>
		public static UpdateService.AvailableUpdates GetAvailableUpdates(GlobalViewItem globalViewItem)
		{
			UpdateService.AvailableUpdates availableUpdates = null;
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic0);
				string cryptoBrand = UpdateService.GetCryptoBranding(globalViewItem, true, "", IntConstants.Get(137232) != 0);
				RestRequest request = SingletonHolder543.Call();
				WorkerThreads.Invoke(request, Method.Post);
				RestRequest restRequest = request;
				// The pair 98340/98365 and the brand under 98331 are the request shape shared by
				// most calls in this class.
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				string content = DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest));
				availableUpdates = JsonConvert.DeserializeObject<UpdateService.AvailableUpdates>(content);
			}
			catch (Exception)
			{
			}
			return availableUpdates;
		}

		/// <summary>
		/// Goes to the Topic10 endpoint. This is the only caller that passes a real version into
		/// GetCryptoBranding, where it ends up as ToVersion. Returns null on any failure.
		/// </summary>
		public static UpdateService.ChangeLog GetChangeLog(string version, GlobalViewItem globalViewItem)
		{
			UpdateService.ChangeLog changeLog = null;
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic10);
				string cryptoBrand = UpdateService.GetCryptoBranding(globalViewItem, true, version, IntConstants.Get(137252) != 0);
				RestRequest request = SingletonHolder543.Call();
				WorkerThreads.Invoke(request, Method.Post);
				RestRequest restRequest = request;
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				string content = DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest));
				changeLog = JsonConvert.DeserializeObject<UpdateService.ChangeLog>(content);
			}
			catch (Exception)
			{
			}
			return changeLog;
		}

		/// <summary>
		/// Goes to the Topic11 endpoint, adding archiveName under resource 98479, the same key
		/// FetchArchiveAsync uses. Returns null on any failure.
		/// </summary>
		public static UpdateService.InformationResponse GetInformation(string archiveName, GlobalViewItem globalViewItem)
		{
			UpdateService.InformationResponse informationResponse = null;
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic11);
				string cryptoBrand = UpdateService.GetCryptoBranding(globalViewItem, true, "", IntConstants.Get(137272) != 0);
				RestRequest request = SingletonHolder543.Call();
				WorkerThreads.Invoke(request, Method.Post);
				RestRequest restRequest = request;
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98479), archiveName, true);
				string content = DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest));
				informationResponse = JsonConvert.DeserializeObject<UpdateService.InformationResponse>(content);
			}
			catch (Exception)
			{
			}
			return informationResponse;
		}

		/// <summary>
		/// Goes to the Topic3 endpoint and returns the raw response text, not parsed JSON.
		/// </summary>
		public static string GetDisclaimer(GlobalViewItem _gvi)
		{
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic3);
				string cryptoBrand = UpdateService.GetCryptoBranding(_gvi, true, "", IntConstants.Get(137296) != 0);
				RestRequest request = SingletonHolder543.Call();
				WorkerThreads.Invoke(request, Method.Post);
				RestRequest restRequest = request;
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				return DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest));
			}
			catch (Exception)
			{
				// On any exception, TextHolder2.Text is shown in place of the server's text.
				return TextHolder2.Text;
			}
		}

		/// <summary>
		/// Goes to the Topic4 endpoint with one fixed extra parameter pair, 98508/98521. Unlike
		/// SearchFiles, it returns null on failure.
		/// </summary>
		public static UpdateService.FileListResponse GetFileList(GlobalViewItem _gvi)
		{
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic4);
				string cryptoBrand = UpdateService.GetCryptoBranding(_gvi, true, "", IntConstants.Get(137316) != 0);
				RestRequest request = SingletonHolder543.Call();
				WorkerThreads.Invoke(request, Method.Post);
				RestRequest restRequest = request;
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98508), ResourceStrings.Get(98521), true);
				string content = DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest));
				return JsonConvert.DeserializeObject<UpdateService.FileListResponse>(content);
			}
			catch (Exception)
			{
			}
			return null;
		}

		/// <summary>
		/// searchRequest is turned into a string and sent under resource 98528 on the Topic11
		/// endpoint.
		/// </summary>
		public static UpdateService.FileListResponse SearchFiles(GlobalViewItem globalViewItem, UpdateService.SearchRequest searchRequest)
		{
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic11);
				string cryptoBrand = UpdateService.GetCryptoBranding(globalViewItem, true, "", IntConstants.Get(137340) != 0);
				string requestBodyText = InstanceHolder06814.Call(searchRequest);
				RestRequest request = SingletonHolder543.Call();
				WorkerThreads.Invoke(request, Method.Post);
				RestRequest restRequest = request;
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98528), requestBodyText, true);
				string content = DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest));
				return JsonConvert.DeserializeObject<UpdateService.FileListResponse>(content);
			}
			catch (Exception)
			{
			}
			// On failure this returns an empty object rather than null, but its Files is still
			// null, so callers must null-check Files either way.
			return new UpdateService.FileListResponse();
		}

		/// <summary>
		/// This method contains no await, so the whole request runs synchronously on the caller's
		/// thread and the returned Task is already complete. Every failure path returns the shared
		/// ResourceCache.ResourceBlobs instead of fresh data.
		/// </summary>
		public static async Task<Dictionary<string, Dictionary<string, byte[]>>> FetchFilesAsync(GlobalViewItem globalViewItem, string zipName)
		{
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic3);
				string cryptoBrand = UpdateService.GetCryptoBranding(globalViewItem, true, "", IntConstants.Get(189364) != 0);
				RestRequest restRequest = SingletonHolder543.Call();
				WorkerThreads.Invoke(restRequest, Method.Post);
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				RestResponse result = InstanceHolder11715.Call(restClient, restRequest);
				// The cast status is compared to one constant, and that result is compared to a
				// flag constant. When the two agree, the cache is used.
				if (((int)StaticHolder0752.Invoke(result) == IntConstants.Get(189376)) == (IntConstants.Get(189380) != 0))
				{
					return ResourceCache.ResourceBlobs;
				}
				// A body no longer than the constant limit is not treated as an archive. A null
				// RawBytes makes Count() throw, and the catch below then returns the cache.
				return result.RawBytes.Count() <= IntConstants.Get(189384) ? ResourceCache.ResourceBlobs : UpdateService.ExtractArchive(result.RawBytes, zipName);
			}
			catch (Exception)
			{
				return ResourceCache.ResourceBlobs;
			}
		}

		/// <summary>
		/// Posts archive, file and folder names, with the branding built for the program, to the
		/// Topic3 endpoint. It has no await, so it runs synchronously. It returns the raw body, or
		/// InstanceHolder103.CachedBytes when the status test matches or anything throws.
		/// </summary>
		public static async Task<byte[]> DownloadFileAsync(string archiveName, string fileName, string folderName)
		{
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic3);
				string cryptoBrand = UpdateService.GetCryptoBranding(null, true, "", IntConstants.Get(189404) != 0);
				string archive = archiveName;
				string file = fileName;
				string folder = folderName;
				RestRequest restRequest = SingletonHolder543.Call();
				WorkerThreads.Invoke(restRequest, Method.Post);
				SharedHolder100.Call(restRequest, ResourceStrings.Get(98340), ResourceStrings.Get(98365));
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(230196), archive, true);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(230213), file, true);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(230240), folder, true);
				RestResponse result = InstanceHolder11715.Call(restClient, restRequest);
				// This status test has the same shape as in FetchFilesAsync, but uses its own pair
				// of constants.
				if (((int)StaticHolder0752.Invoke(result) == IntConstants.Get(189428)) == (IntConstants.Get(189432) != 0))
				{
					return InstanceHolder103.CachedBytes;
				}
				return result.RawBytes;
			}
			catch (Exception)
			{
				return InstanceHolder103.CachedBytes;
			}
		}

		/// <summary>
		/// This is the one method here that awaits its request. Unlike the other posts, it omits
		/// the 98340/98365 pair. A failure is logged and gives an empty dictionary rather than a
		/// cached one, so callers can tell "nothing fetched" apart from the cache.
		/// </summary>
		public static async Task<Dictionary<string, Dictionary<string, byte[]>>> FetchArchiveAsync(string archiveName, GlobalViewItem globalViewItem, string zipName)
		{
			try
			{
				RestClient restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic3);
				string cryptoBrand = UpdateService.GetCryptoBranding(globalViewItem, true, "", IntConstants.Get(189452) != 0);
				RestRequest restRequest = SingletonHolder543.Call();
				WorkerThreads.Invoke(restRequest, Method.Post);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98479), archiveName, true);
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				// A default token can never be cancelled, so the request runs until the client
				// itself gives up.
				CancellationToken cancellationToken = default(CancellationToken);
				RestResponse result = await InstanceHolder06714.Invoke(restClient, restRequest, cancellationToken);
				if (((int)StaticHolder0752.Invoke(result) == IntConstants.Get(189476)) == (IntConstants.Get(189480) != 0))
				{
					// This is thrown only to reach the catch below, so a rejected status is logged
					// like any other failure.
					throw StaticHolder0892.Call(ResourceStrings.Get(230261));
				}
				return UpdateService.ExtractArchive(result.RawBytes, zipName);
			}
			catch (Exception ex)
			{
				// The entry goes to the ONLINEUPDATE log, made from a fixed prefix and two values
				// taken from the exception.
				Log.getInstance().UpdateLog(ResourceStrings.Get(230308) + SingletonHolder067.Invoke(ex) + SharedHolder0273.Invoke(ex), Log.LogItems.ONLINEUPDATE);
				return new Dictionary<string, Dictionary<string, byte[]>>();
			}
		}

		/// <summary>
		/// Reads fixed 76-byte headers, each followed by content, and aligns the stream to the next
		/// 512-byte boundary after each record. An entry is stored only when its name starts with
		/// the resource 101507 prefix; other records are skipped. The stream must be seekable,
		/// because each header is read twice and the code reads Position.
		/// </summary>
		public static Dictionary<string, Dictionary<string, byte[]>> ParseArchive(Stream stream)
		{
			byte[] buffer = ByteArrayFactory.CreateArray(131072);
			Dictionary<string, Dictionary<string, byte[]>> dictionary = new Dictionary<string, Dictionary<string, byte[]>>();
			// The loop ends only when the trimmed name text is empty.
			while (true)
			{
				int num = InstanceHolder01210.Invoke(stream, buffer, 0, 76);
				string @string = TextTrimmer.Invoke(SharedHolder1104.Invoke(SingletonHolder0804.Call(), buffer), CharArrayFactory.CreateArray(IntConstants.Get(137512)));
				if (string.IsNullOrEmpty(@string))
				{
					break;
				}
				// Steps back over the 76 header bytes so the same header can be read again for its
				// length field.
				long num2 = PipelineHolder.Invoke(stream, -76L, SeekOrigin.Current);
				int num3 = InstanceHolder01210.Invoke(stream, buffer, 0, 76);
				// The content length comes from the text in header bytes starting at offset 28, 48
				// bytes long, after trimming.
				long num4 = InstanceHolder294.Call(SharedHolder0044.Invoke(TextTrimmer.Invoke(TextDecoder.Invoke(SingletonHolder0566.Call(), buffer, 28, 48), CharArrayFactory.CreateArray(8)), 16));
				long num5 = PipelineHolder.Invoke(stream, IntConstants.Get(137548), (SeekOrigin)IntConstants.Get(137552));
				if (@string.StartsWith(ResourceStrings.Get(101507), StringComparison.Ordinal))
				{
					SingletonHolder0578.Invoke(dictionary, @string, new Dictionary<string, byte[]>());
					// The checked cast throws OverflowException for a length above int.MaxValue
					// instead of wrapping to a negative size.
					byte[] array = ByteArrayFactory.CreateArray(checked((int)num4));
					int count = InstanceHolder01210.Invoke(stream, array, 0, array.Length);
					// The inner dictionary gets one entry: the content bytes, keyed by those same
					// bytes decoded as text.
					EntryWriter.Invoke(InstanceHolder11211.Invoke(dictionary, @string), TextDecoder.Invoke(SingletonHolder0804.Call(), array, 0, array.Length), array);
				}
				long num6 = PositionConverter.Invoke(stream);
				// Skips to the next multiple of 512. For example, at position 1300 the remainder
				// is 276, so 236 bytes are skipped, landing on 1536. At 1024 the result is 512,
				// which is set to 0 below so an aligned record is not skipped.
				long num7 = 512 - num6 % 512;
				if (num7 == 512)
				{
					num7 = 0;
				}
				long num8 = PipelineHolder.Invoke(stream, num7, SeekOrigin.Current);
			}
			return dictionary;
		}

		/// <summary>
		/// Hashes the file's content with SHA-256 and returns the 32-byte digest as a 44-character
		/// Base64 string. Errors opening or reading the file reach the caller.
		/// </summary>
		public static string ComputeFileHash(string path)
		{
			SHA256 sha = SingletonHolder1084.Call();
			string result;
			try
			{
				using (FileStream inputStream = InstanceHolder1108.Call(path))
				{
					result = Base64Encoders.Call(sha.ComputeHash(inputStream));
				}
			}
			finally
			{
				if (sha != null)
				{
					// The hasher is handed to CommentRoot here, even when opening or reading the
					// file threw.
					CommentRoot.Invoke(sha);
				}
			}
			return result;
		}

		/// <summary>
		/// alternative takes priority: Topic6 is used whatever primary says. Otherwise primary
		/// picks Topic11, and its absence picks Topic10.
		/// </summary>
		public static void ReportEvent(GlobalViewItem globalViewItem, bool primary, bool alternative)
		{
			try
			{
				RestClient restClient;
				if (alternative)
				{
					restClient = UpdateService.CreateClient(UpdateService.RequestKind.Topic6);
				}
				else
				{
					restClient = (primary ? UpdateService.CreateClient(UpdateService.RequestKind.Topic11) : UpdateService.CreateClient(UpdateService.RequestKind.Topic10));
				}
				string cryptoBrand = UpdateService.GetCryptoBranding(globalViewItem, true, "", IntConstants.Get(137612) != 0);
				RestRequest request = SingletonHolder543.Call();
				WorkerThreads.Invoke(request, Method.Post);
				RestRequest restRequest = request;
				InstanceHolder02012.Call(restRequest, ResourceStrings.Get(98331), cryptoBrand, true);
				// The answer is read but never used, and the catch swallows everything, so the
				// caller gets no sign of success or failure.
				string b = DisplayHolder.Invoke(InstanceHolder11715.Call(restClient, restRequest));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Zips every path returned by InstanceHolder115 for folderPath into the file at text, then
		/// returns that zip's bytes as Base64. The finally block hands text to StaticHolder1342
		/// when StaticHolder0543 is true for it, and this happens even when zipping threw.
		/// </summary>
		public static string CompressFiles(string folderPath)
		{
			string text = InstanceHolder11618.Call();
			string result;
			try
			{
				using (FileStream destination = FilterHolder2.Call(text, FileMode.Create))
				{
					using (ZipArchive zipArchive = SingletonHolder0536.Call(destination, ZipArchiveMode.Create))
					{
						string[] array = InstanceHolder115.Call(folderPath);
						for (int i = 0; i < array.Length; i++)
						{
							string text2 = array[i];
							// Each entry is named by Vise from its source path.
							ZipArchiveEntry zipArchiveEntry = Rows.Call(zipArchive, text2, Vise.Call(text2));
						}
					}
				}
				// The bytes are read only after both using blocks end, because ZipArchive writes
				// its central directory when it is disposed; read earlier, the file would not be a
				// complete zip.
				byte[] inArray = SharedInstanceHolder53.Call(text);
				result = Base64Encoders.Call(inArray);
			}
			finally
			{
				if (StaticHolder0543.Call(text))
				{
					StaticHolder1342.Call(text);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns true only when the user confirms the dialog and the call to SingletonHolder1099
		/// with sourcePath and targetPath succeeds. Cancelling returns false with both out values
		/// empty. If that call throws, targetPath and timestamp keep the values already set, even
		/// though the method returns false.
		/// </summary>
		public static bool TrySelectFolder(string sourcePath, out string targetPath, out string timestamp)
		{
			targetPath = string.Empty;
			timestamp = string.Empty;
			try
			{
				using (FolderBrowserDialog folderBrowserDialog = InstanceHolder01012.Call())
				{
					InstanceHolder0868.Invoke(folderBrowserDialog, SingletonHolder1273.Call());
					if (InstanceHolder0198.Invoke(folderBrowserDialog) == DialogResult.OK)
					{
						string selectedPath = SingletonHolder1015.Invoke(folderBrowserDialog);
						timestamp = UpdateService.GetTimestamp();
						targetPath = SessionHolder2.Call(selectedPath, timestamp);
						SingletonHolder1099.Call(sourcePath, targetPath);
						return true;
					}
				}
			}
			catch (UnauthorizedAccessException)
			{
				MessageBoxSystem4000 messageBoxSystem = SingletonHolder0505.Call();
				MessageBoxIconSetter.Invoke(messageBoxSystem, true);
				SingletonHolder632.Invoke(messageBoxSystem, SingletonHolder0927.Call());
				FilterHolder3.Invoke(messageBoxSystem, StaticHolder0013.Call());
				WindowOwnerSetter.Invoke(messageBoxSystem, InstanceHolder0865.Call(SingletonHolder0383.Invoke(StaticHolder0644.Call())));
				messageBoxSystem.ShowDialog();
				return false;
			}
			catch (Exception ex2)
			{
				MessageBoxSystem4000 messageBoxSystem2 = SingletonHolder0505.Call();
				MessageBoxIconSetter.Invoke(messageBoxSystem2, true);
				SingletonHolder632.Invoke(messageBoxSystem2, SingletonHolder0927.Call());
				FilterHolder3.Invoke(messageBoxSystem2, SharedHolder58.Call());
				WindowOwnerSetter.Invoke(messageBoxSystem2, InstanceHolder0865.Call(SingletonHolder0383.Invoke(StaticHolder0644.Call())));
				messageBoxSystem2.ShowDialog();
				// Besides the message box, other failures are logged as ERROR with the exception's
				// text.
				VelvetHolder.Invoke(UmbraHolder.Call(), ErrorFactory.Call(ResourceStrings.Get(101512), SingletonHolder067.Invoke(ex2)), Log.LogItems.ERROR);
				return false;
			}
			return false;
		}

		/// <summary>
		/// Formats the current time with format resource 101601 and puts it into template 101632.
		/// TrySelectFolder uses the result in the target folder path.
		/// </summary>
		public static string GetTimestamp()
		{
			DateTime date = InstanceHolder1017.Call();
			string time = TimerPool.Call(ref date, ResourceStrings.Get(101601));
			return ErrorFactory.Call(ResourceStrings.Get(101632), time);
		}

		/// <summary>
		/// True when the update server answers at all (whatever the status); primary picks the
		/// ticket service, otherwise the change-log service, as ReportEvent does.
		/// </summary>
		public static bool IsServiceAvailable(bool primary)
		{
			try
			{
				// No branding is sent, so this probe depends only on the client setup in
				// CreateClient.
				RestClient restClient = UpdateService.CreateClient(primary ? UpdateService.RequestKind.Topic11 : UpdateService.RequestKind.Topic10);
				RestRequest restRequest = SingletonHolder543.Call();
				WorkerThreads.Invoke(restRequest, Method.Post);
				// A response with an error status still counts as Completed; only transport
				// failures such as timeouts or refused connections give false here.
				return InstanceHolder11715.Call(restClient, restRequest).ResponseStatus == ResponseStatus.Completed;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// The version data of the item's device (without an item: of the program) as JSON, the
		/// requested version as ToVersion; encrypted with the string cipher when encrypt is set.
		/// </summary>
		public static string GetCryptoBranding(GlobalViewItem globalViewItem, bool encrypt, string version, bool updateType)
		{
			UpdateService.DeviceVersionInfo info = new UpdateService.DeviceVersionInfo();
			if (globalViewItem != null)
			{
				// Info is read without a null check. A null Info throws, and the callers' catch
				// blocks turn that into their own fallback.
				info.SoftwareVersion = globalViewItem.Info.FirmwareVersionString;
				info.HardwareVersion = globalViewItem.Info.HardwareVersionString;
				info.BootloaderVersion = globalViewItem.Info.BootloaderVersionString;
				info.branding = globalViewItem.Hersteller;
				info.UniqueIdentifier = globalViewItem.SerialNumber;
				info.Features = globalViewItem.FeaturesInfo;
				info.Text = globalViewItem.DevName;
			}
			else
			{
				// Without an item, only SoftwareVersion, UniqueIdentifier, ToVersion and
				// UpdateType are set; the other device fields stay null.
				info.SoftwareVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
				info.UniqueIdentifier = App.PCSecurityIdentifier;
			}
			info.ToVersion = version;
			// bool.ToString gives "True" or "False", and that text is what gets sent.
			info.UpdateType = updateType.ToString();
			string json = InstanceHolder06814.Call(info);
			// Every caller in this class passes true for encrypt, so the service always receives
			// cipher text.
			return encrypt ? StringCipher.Encrypt(json, StringCipher.Passphrase) : json;
		}

		/// <summary>
		/// The server sends a zip; its entry zipName holds the record stream ParseArchive reads.
		/// </summary>
		public static Dictionary<string, Dictionary<string, byte[]>> ExtractArchive(byte[] rawBytes, string zipName)
		{
			// GetEntry returns null when zipName is missing, so Open throws. FetchFilesAsync turns
			// that into the cache, and FetchArchiveAsync into an empty dictionary.
			using (ZipArchive zipArchive = new ZipArchive(new MemoryStream(rawBytes), ZipArchiveMode.Read))
			using (Stream entryStream = zipArchive.GetEntry(zipName).Open())
			{
				// The entry stream cannot seek, but ParseArchive seeks backwards and reads
				// Position, so the entry is first copied into a MemoryStream.
				MemoryStream records = new MemoryStream();
				entryStream.CopyTo(records);
				// The stream is rewound after the copy; without this, ParseArchive would start at
				// the end and read nothing.
				records.Position = 0;
				return UpdateService.ParseArchive(records);
			}
		}

		/// <summary>
		/// Each value selects one base-URL path in CreateClient, and Topic7 and Topic13 also append
		/// the address chosen there. Values are numbered 0 to 13 in declaration order, so
		/// reordering them changes their numbers.
		/// </summary>
		public enum RequestKind
		{
			Topic0,
			Topic1,
			Topic2,
			Topic3,
			Topic4,
			Topic5,
			Topic6,
			Topic7,
			Topic8,
			Topic9,
			Topic10,
			Topic11,
			Topic12,
			Topic13
		}

		public class InformationResponse
		{
			public string Information { get; set; }
		}

		/// <summary>
		/// Date and Size arrive as plain strings and are not parsed here.
		/// </summary>
		public class FileEntry
		{
			public string Filename { get; set; }

			public string Date { get; set; }

			public string Size { get; set; }

			public string Extension { get; set; }

			public string Description { get; set; }

			public int ID { get; set; }

			public string Tags { get; set; }

			public string language { get; set; }
		}

		public class FileListResponse
		{
			public List<UpdateService.FileEntry> Files { get; set; }
		}

		/// <summary>
		/// Only the tags list is carried; SearchFiles turns this object into a string before
		/// sending it.
		/// </summary>
		public class SearchRequest
		{
			public List<string> searchTags { get; set; }
		}

		/// <summary>
		/// SubmitTicket overwrites values of this object with their encoded form before sending it.
		/// </summary>
		public class ContactMessage
		{
			public string kontakt { get; set; }

			public string message { get; set; }
		}

		/// <summary>
		/// When this is given to SubmitTicket, two values read from it become extra request
		/// parameters.
		/// </summary>
		public class UploadFile
		{
			public string fileDataBase64 { get; set; }

			public string filename { get; set; }
		}

		public class TicketResponse
		{
			public string ticket { get; set; }
		}

		public class ChangeLog
		{
			public string Branding { get; set; }

			public string Device { get; set; }

			public UpdateService.ReleaseVersion From { get; set; }

			public UpdateService.ReleaseVersion To { get; set; }

			public string[] Changes { get; set; }
		}

		public class ReleaseVersion
		{
			public string Date { get; set; }

			public string Version { get; set; }
		}

		/// <summary>
		/// Available is a string, not a bool, so callers compare its text.
		/// </summary>
		public class AvailableUpdates
		{
			public string Available { get; set; }

			public List<UpdateService.UpdateDetails> List { get; set; }
		}

		public class UpdateDetails
		{
			public string cryptoBranding { get; set; }

			public string UpdateCheckSum { get; set; }

			public string releaseDate { get; set; }

			public string SoftwareVersion { get; set; }

			public string updateTyp { get; set; }
		}

		/// <summary>
		/// GetCryptoBranding fills this and turns it into a string. Property names, including the
		/// lower-case branding, are what the service receives.
		/// </summary>
		public class DeviceVersionInfo
		{
			public string SoftwareVersion { get; set; }

			public string HardwareVersion { get; set; }

			public string branding { get; set; }

			public string BootloaderVersion { get; set; }

			public string UniqueIdentifier { get; set; }

			public string UpdateType { get; set; }

			public string Text { get; set; }

			public string Features { get; set; }

			public string ToVersion { get; set; }
		}
	}
}
