/*
 * Declares shared types and no logic: session lifecycle states, callback delegates,
 * certificate-provider and archive-reader interfaces that each extend the previous one by one
 * member, session import and export contracts, and option enums.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
namespace Fiddler
{
	public delegate void SessionStateHandler(Session oSession);
	/// <summary>
	/// Values rise in the order listed, from 0 to 12, with Done and Aborted as the two highest.
	/// </summary>
	public enum SessionStates
	{
		Created = 0,
		ReadingRequest = 1,
		AutoTamperRequestBefore = 2,
		HandTamperRequest = 3,
		AutoTamperRequestAfter = 4,
		SendingRequest = 5,
		ReadingResponse = 6,
		AutoTamperResponseBefore = 7,
		HandTamperResponse = 8,
		AutoTamperResponseAfter = 9,
		SendingResponse = 10,
		Done = 11,
		Aborted = 12,
	}

	public delegate void SAZWriterDelegate(System.IO.Stream oStreamToWrite);

	public delegate void SimpleEventHandler();

	public interface ICertificateProviderInfo
	{
		void ShowConfigurationUI(IntPtr hwndOwner);
		string GetConfigurationString();
	}

	public interface ICertificateProvider
	{
	}

	public interface ICertificateProvider2 : ICertificateProvider
	{
		bool ClearCertificateCache(bool bClearRoot);
	}

	/// <summary>
	/// An implementer must also supply ClearCertificateCache, inherited from ICertificateProvider2.
	/// </summary>
	public interface ICertificateProvider3 : ICertificateProvider2
	{
		bool CacheCertificateForHost(string sHost, X509Certificate2 oCert);
	}

	public delegate string GetPasswordDelegate();

	public interface ISAZReader
	{
	}

	public interface ISAZReader2 : ISAZReader
	{
		GetPasswordDelegate PasswordCallback { get; set; }
	}

	public class ProgressCallbackEventArgs : EventArgs
	{
	}

	public interface ISessionImporter : IDisposable
	{
		Session[] ImportSessions(string sImportFormat, Dictionary<string, object> dictOptions, EventHandler<ProgressCallbackEventArgs> evtProgressNotifications);
	}

	public interface ISessionExporter : IDisposable
	{
		bool ExportSessions(string sExportFormat, Session[] oSessions, Dictionary<string, object> dictOptions, EventHandler<ProgressCallbackEventArgs> evtProgressNotifications);
	}
	/// <summary>
	/// Each value is a distinct bit, so modifiers combine: Control | Shift gives 6.
	/// </summary>
	[Flags]
	public enum HotkeyModifiers
	{
		Alt = 1,
		Control = 2,
		Shift = 4,
		Windows = 8
	}
	/// <summary>
	/// These are plain choices, not bit flags: HideAll is 3, not Browsers | NonBrowsers.
	/// </summary>
	public enum ProcessFilterCategories
	{
		All = 0,
		Browsers = 1,
		NonBrowsers = 2,
		HideAll = 3
	}
	/// <summary>
	/// With no explicit values, these take 0 to 3 in the order listed.
	/// </summary>
	public enum PipeReusePolicy
	{
		NoRestrictions,
		MarriedToClientProcess,
		MarriedToClientPipe,
		NoReuse
	}
}
