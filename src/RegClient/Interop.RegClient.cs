/*
 * Declares managed bindings for a COM registration component: enums for status, product,
 * version-comparison, feature and admin codes, dual interfaces, and creatable coclasses whose
 * extern members the runtime forwards to the COM server. Strings cross the boundary as BSTRs and
 * enum arguments carry ComAliasName tags naming their type-library types. A caller creates
 * RegistrationClientClass, fills Contact, Login and Product objects through ParseXML or reads them
 * with MakeXML, and calls the Submit, verify and assign methods. Progress comes back through
 * WebProgress callbacks carrying a STATUS. The event provider turns each delegate subscription
 * into a connection-point advisory held by a sink helper and its cookie.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace RegClient
{
	/// <summary>
	/// Status codes delivered to WebProgress handlers; the first member is set to 1, so the rest
	/// count up from it: STS_URLREQUESTFAIL is 2 and STS_FLOPPYEXTEND is 17, and no member has the
	/// value 0.
	/// </summary>
	public enum STATUS
	{
		STS_URLREQUESTCOMPLETE = 1,
		STS_URLREQUESTFAIL,
		STS_QUESTIONSCOMPLETE,
		STS_QUESTIONSFAIL,
		STS_NETWORKFAILURE,
		STS_REGISTRATIONCOMPLETE,
		STS_REGISTRATIONFAIL,
		STS_LOGINCOMPLETE,
		STS_LOGINFAIL,
		STS_FILENAMEREQUIRED,
		STS_PRODUCTCODEREQUIRED,
		STS_PRODUCTVERSIONREQUIRED,
		STS_CONTACTCOMPLETE,
		STS_CONTACTFAIL,
		STS_PRODUCTCOMPLETE,
		STS_PRODUCTFAIL,
		STS_FLOPPYEXTEND,
	}

	/// <summary>
	/// Product codes passed as the pc argument of the registration client's methods; numbering
	/// starts at 0 with PROD_UNKNOWN and ends at 6 with PROD_MAGNIREADERDEMO.
	/// </summary>
	public enum PRODUCTCODE
	{
		PROD_UNKNOWN,
		PROD_K1000,
		PROD_K1000DEMO,
		PROD_K3000,
		PROD_K3000DEMO,
		PROD_MAGNIREADER,
		PROD_MAGNIREADERDEMO,
	}

	/// <summary>
	/// Passed as vOp to VerifySerialNumberEx to choose how bstrVersion is compared; values run from
	/// 0 (VER_UNKNOWN) to 3 (VER_LESSOREQUAL).
	/// </summary>
	public enum VERSIONOPERATOR
	{
		VER_UNKNOWN,
		VER_ANY,
		VER_EQUAL,
		VER_LESSOREQUAL,
	}

	/// <summary>
	/// Feature codes passed as lFeature to get_IsEnabled and get_IsFeatureEnabledBySN; values run
	/// from 0 (FEATURE_UNKNOWN) to 6 (FEATURE_USB).
	/// </summary>
	public enum FEATURECODE
	{
		FEATURE_UNKNOWN,
		FEATURE_SCAN,
		FEATURE_COLOR,
		FEATURE_SENSOTEC,
		FEATURE_SERVER,
		FEATURE_DECTALK,
		FEATURE_USB,
	}

	/// <summary>
	/// Values run from 0 (ADMIN_UNKNOWN) to 3 (ADMIN_TRUE).
	/// </summary>
	public enum ADMIN_VALUE
	{
		ADMIN_UNKNOWN,
		ADMIN_NOT_NT_SYSTEM,
		ADMIN_FALSE,
		ADMIN_TRUE,
	}

	/// <summary>
	///  Class RegClient.ContactClass
	///  Secondary interface: RegClient.Contact
	/// </summary>
	[Guid("2DCE1663-078E-4D1D-AFAF-6537308BA612")]
	[DefaultMember("Parameters")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ContactClass : IContact, Contact
	{
		/// <summary>
		/// Hands the string to the server as a BSTR and returns the server's integer result;
		/// dispatch id 1 has to match the one IContact declares.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int ParseXML([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		/// <summary>
		/// The returned BSTR is turned into a managed string; dispatch id 2 matches
		/// IContact.MakeXML.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string MakeXML();
	}

	/// <summary>
	///  Interface RegClient.IContact
	/// </summary>
	[Guid("2743B51B-73EC-4BC4-9F69-130CCF9FF98C")]
	[DefaultMember("Parameters")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IContact
	{
		/// <summary>
		/// Declared dual, so callers can bind through the vtable or late-bind through IDispatch
		/// with dispatch id 1.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ParseXML([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		/// <summary>
		/// Dispatch id 2, the same id ContactClass gives its MakeXML.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MakeXML();
	}

	/// <summary>
	///  Interface RegClient.ILogin
	/// </summary>
	[Guid("812457E0-B840-4F2F-967D-CA7CBC97FB87")]
	[DefaultMember("Parameters")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface ILogin
	{
		/// <summary>
		/// Same shape as IContact.ParseXML, though the parameter here is named str.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ParseXML([In, MarshalAs(UnmanagedType.BStr)] string str);

		/// <summary>
		/// Dispatch id 2, as on ContactClass and LoginClass.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MakeXML();
	}

	/// <summary>
	/// Interface RegClient.IProduct
	/// </summary>
	[Guid("C9821480-6BE0-11D6-A313-00600896052A")]
	[DefaultMember("Parameters")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IProduct
	{
		/// <summary>
		/// Product's dispatch ids are 2 and 3 rather than the 1 and 2 used by Contact and Login, so
		/// late-bound callers must use these numbers.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ParseXML([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		/// <summary>
		/// Dispatch id 3, matched by ProductClass.MakeXML.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string MakeXML();
	}

	/// <summary>
	//  Interface RegClient.IRegistrationClient
	/// </summary>
	[Guid("FB9D84F0-4E21-11D6-A313-00600896052A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IRegistrationClient
	{
		/// <summary>
		/// The get_ prefix with SpecialName marks a property getter that takes an argument, so the
		/// machine code string is read per product code.
		/// </summary>
		[DispId(2)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MachineCode([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc);

		/// <summary>
		/// Takes only the serial number; VerifySerialNumberEx adds product, version and comparison
		/// operator.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VerifySerialNumber([In, MarshalAs(UnmanagedType.BStr)] string SerialNumber);

		/// <summary>
		/// The four Submit methods take no arguments and return nothing; their outcome is reported
		/// through WebProgress with the matching COMPLETE or FAIL status.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SubmitRegistration();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SubmitLogin();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SubmitContact();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SubmitProduct();

		/// <summary>
		/// All three strings go in as BSTRs alongside the product code; the server's integer result
		/// is returned.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AssignRegistrationCode([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrSN, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);

		/// <summary>
		/// Indexed property getter: product, version and feature together select the value read.
		/// </summary>
		[DispId(13)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int get_IsEnabled([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, ComAliasName("RegClient.FEATURECODE")] FEATURECODE lFeature);

		/// <summary>
		/// vOp decides how bstrVersion is compared, using one of the VERSIONOPERATOR values.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int VerifySerialNumberEx([In, MarshalAs(UnmanagedType.BStr)] string SerialNumber, [In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, ComAliasName("RegClient.VERSIONOPERATOR")] VERSIONOPERATOR vOp);

		/// <summary>
		/// Returns void and reports through lStatus instead; the parameters carry no In attribute,
		/// so lStatus is marshaled both in and out.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AssignExtensionCode([ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [MarshalAs(UnmanagedType.BStr)] string bstrVersion, [MarshalAs(UnmanagedType.BStr)] string bstrSN, [MarshalAs(UnmanagedType.BStr)] string bstrNumber, ref int lStatus);

		/// <summary>
		/// Indexed property getter keyed by product code and version string.
		/// </summary>
		[DispId(17)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int get_IsTrialExtended([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);

		/// <summary>
		/// Takes no product code, only version and serial number strings.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ActivateFloppy([In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrSN);

		/// <summary>
		/// Indexed property getter keyed by serial number and feature code.
		/// </summary>
		[DispId(19)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int get_IsFeatureEnabledBySN([In, MarshalAs(UnmanagedType.BStr)] string bstrSN, [In, ComAliasName("RegClient.FEATURECODE")] FEATURECODE lFeature);
	}

	/// <summary>
	///  Class RegClient.LoginClass
	///  Secondary interface: RegClient.Login
	/// </summary>
	[Guid("21CE4C3A-2F62-4C8B-BE5D-67D02A0E5CD0")]
	[DefaultMember("Parameters")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LoginClass : ILogin, Login
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int ParseXML([In, MarshalAs(UnmanagedType.BStr)] string str);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string MakeXML();
	}

	/// <summary>
	///  Class RegClient.ProductClass
	///  Secondary interface: RegClient.Product
	/// </summary>
	[Guid("C9821481-6BE0-11D6-A313-00600896052A")]
	[DefaultMember("Parameters")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ProductClass : IProduct, Product
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int ParseXML([In, MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string MakeXML();
	}

	/// <summary>
	///  EventInterface RegClient._IRegistrationClientEvents
	/// </summary>
	[ComVisible(false)]
	public delegate void _IRegistrationClientEvents_WebProgressEventHandler([In, ComAliasName("RegClient.STATUS")] STATUS sts, [In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int lReason);

	/// <summary>
	///  Interface RegClient._IRegistrationClientEvents
	/// </summary>
	[Guid("FB9D84F2-4E21-11D6-A313-00600896052A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _IRegistrationClientEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WebProgress([In, ComAliasName("RegClient.STATUS")] STATUS sts, [In, MarshalAs(UnmanagedType.BStr)] string Text, [In] int lReason);
	}

	/// <summary>
	///  Class RegClient.RegistrationClientClass
	///  Primary interface: RegClient.IRegistrationClient
	///  Outgoing interface: RegClient._IRegistrationClientEvents
	/// </summary>
	[Guid("FB9D84F1-4E21-11D6-A313-00600896052A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(_IRegistrationClientEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class RegistrationClientClass : IRegistrationClient, RegistrationClient, _IRegistrationClientEvents_Event
	{
		/// <summary>
		/// Adding or removing a handler here goes through the runtime's COM event plumbing, not
		/// through a managed field.
		/// </summary>
		public extern virtual event _IRegistrationClientEvents_WebProgressEventHandler WebProgress;

		/// <summary>
		/// Every member carries the same dispatch id as its IRegistrationClient counterpart, so
		/// early- and late-bound calls reach the same server method.
		/// </summary>
		[DispId(2)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_MachineCode([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int VerifySerialNumber([In, MarshalAs(UnmanagedType.BStr)] string SerialNumber);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SubmitRegistration();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SubmitLogin();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SubmitContact();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SubmitProduct();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int AssignRegistrationCode([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrSN, [In, MarshalAs(UnmanagedType.BStr)] string bstrNumber);

		[DispId(13)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_IsEnabled([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, ComAliasName("RegClient.FEATURECODE")] FEATURECODE lFeature);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int VerifySerialNumberEx([In, MarshalAs(UnmanagedType.BStr)] string SerialNumber, [In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, ComAliasName("RegClient.VERSIONOPERATOR")] VERSIONOPERATOR vOp);

		/// <summary>
		/// Declared without In attributes, like the interface member, so lStatus is copied back
		/// after the call.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AssignExtensionCode([ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [MarshalAs(UnmanagedType.BStr)] string bstrVersion, [MarshalAs(UnmanagedType.BStr)] string bstrSN, [MarshalAs(UnmanagedType.BStr)] string bstrNumber, ref int lStatus);

		[DispId(17)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_IsTrialExtended([In, ComAliasName("RegClient.PRODUCTCODE")] PRODUCTCODE pc, [In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int ActivateFloppy([In, MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In, MarshalAs(UnmanagedType.BStr)] string bstrSN);

		[DispId(19)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int get_IsFeatureEnabledBySN([In, MarshalAs(UnmanagedType.BStr)] string bstrSN, [In, ComAliasName("RegClient.FEATURECODE")] FEATURECODE lFeature);
	}

	/// <summary>
	/// Sink object handed to the connection point by Advise; one instance is made per subscribed
	/// delegate.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IRegistrationClientEvents_SinkHelper : _IRegistrationClientEvents
	{
		/// <summary>
		/// Cookie returned by Advise; the provider passes it to Unadvise when the matching delegate
		/// is removed.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Delegate that receives calls forwarded from the server.
		/// </summary>
		public _IRegistrationClientEvents_WebProgressEventHandler m_WebProgressDelegate;

		/// <summary>
		/// Called by the server through the event interface; with no delegate set the call is
		/// dropped.
		/// </summary>
		public void WebProgress(STATUS sts, string Text, int lReason)
		{
			if (m_WebProgressDelegate != null)
			{
				m_WebProgressDelegate(sts, Text, lReason);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly, such as the event provider, creates sinks.
		/// </summary>
		internal _IRegistrationClientEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_WebProgressDelegate = null;
		}
	}

	internal sealed partial class _IRegistrationClientEvents_EventProvider : _IRegistrationClientEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once in the constructor; Init asks it for the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sink helpers currently advised, in subscription order; null until the first subscription
		/// and again after the last is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null until the first handler is added and again after the last is removed, which is what
		/// makes the add accessor call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point and starts an empty sink list, so it runs on
		/// the first subscription and again on any subscription made after the last one was
		/// removed.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP = null;
			// These bytes form the interface id passed to FindConnectionPoint to pick the
			// connection point.
			Guid g = new Guid(new byte[] { 242, 132, 157, 251, 33, 78, 214, 17, 163, 19, 0, 96, 8, 150, 5, 42 });
			// The result is stored without a null check, so a container lacking this connection
			// point would surface later when Advise is called on it.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out ppCP);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)ppCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _IRegistrationClientEvents_WebProgressEventHandler WebProgress
		{
			add
			{
				// Locks on this instance so concurrent adds and removes cannot interleave on the
				// list or the connection point.
				Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					// A separate sink per delegate gives each its own cookie, so one delegate can
					// be unadvised without disturbing the others.
					_IRegistrationClientEvents_SinkHelper iRegistrationClientEvents_SinkHelper = new _IRegistrationClientEvents_SinkHelper();
					int pdwCookie = 0;
					((System.Runtime.InteropServices.ComTypes.IConnectionPoint)m_ConnectionPoint).Advise(iRegistrationClientEvents_SinkHelper, out pdwCookie);
					// The cookie is kept on the sink because Unadvise needs it later.
					int cookie = pdwCookie;
					iRegistrationClientEvents_SinkHelper.m_dwCookie = cookie;
					iRegistrationClientEvents_SinkHelper.m_WebProgressDelegate = value;
					// Registers the sink for removal; the same delegate added twice gets two sinks
					// and two cookies.
					m_aEventSinkHelpers.Add(iRegistrationClientEvents_SinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				// Takes the same lock as add.
				Monitor.Enter(this);
				try
				{
					// Null means nothing is subscribed, so removal does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// Count is read before any removal, so a value above 1 means other sinks
						// remain after this one is taken out.
						int count = m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
								_IRegistrationClientEvents_SinkHelper iRegistrationClientEvents_SinkHelper = (_IRegistrationClientEvents_SinkHelper)m_aEventSinkHelpers[index];
								// Matches by delegate equality and stops at the first match, so a
								// delegate added twice needs two removals; a delegate never added
								// leaves everything unchanged.
								if (iRegistrationClientEvents_SinkHelper.m_WebProgressDelegate != null && ((global::System.Delegate)iRegistrationClientEvents_SinkHelper.m_WebProgressDelegate).Equals(value))
								{
									// Dropped from the list before Unadvise, so if Unadvise throws
									// the sink is already gone from the list.
									m_aEventSinkHelpers.RemoveAt(index);
									m_ConnectionPoint.Unadvise(iRegistrationClientEvents_SinkHelper.m_dwCookie);
									// With other sinks still advised the connection point stays
									// open; when this was the only sink, the connection point is
									// released and both fields reset to null so the next add calls
									// Init again.
									if (count > 1)
									{
										break;
									}
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
		}

		/// <summary>
		/// The container object is cast to IConnectionPointContainer here; an object that does not
		/// implement it throws at construction.
		/// </summary>
		public _IRegistrationClientEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		/// <summary>
		/// SuppressFinalize keeps the finalizer from running again after Dispose.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	///  __MIDL___MIDL_itf_RegClient_0000_0000_0001
	/// </summary>
	public enum __MIDL___MIDL_itf_RegClient_0000_0000_0001
	{
		STS_URLREQUESTCOMPLETE = 1,
		STS_URLREQUESTFAIL,
		STS_QUESTIONSCOMPLETE,
		STS_QUESTIONSFAIL,
		STS_NETWORKFAILURE,
		STS_REGISTRATIONCOMPLETE,
		STS_REGISTRATIONFAIL,
		STS_LOGINCOMPLETE,
		STS_LOGINFAIL,
		STS_FILENAMEREQUIRED,
		STS_PRODUCTCODEREQUIRED,
		STS_PRODUCTVERSIONREQUIRED,
		STS_CONTACTCOMPLETE,
		STS_CONTACTFAIL,
		STS_PRODUCTCOMPLETE,
		STS_PRODUCTFAIL,
		STS_FLOPPYEXTEND,
	}

	/// <summary>
	///  __MIDL___MIDL_itf_RegClient_0000_0000_0002
	/// </summary>
	public enum __MIDL___MIDL_itf_RegClient_0000_0000_0002
	{
		PROD_UNKNOWN,
		PROD_K1000,
		PROD_K1000DEMO,
		PROD_K3000,
		PROD_K3000DEMO,
		PROD_MAGNIREADER,
		PROD_MAGNIREADERDEMO,
	}

	/// <summary>
	///  __MIDL___MIDL_itf_RegClient_0000_0000_0003
	/// </summary>
	public enum __MIDL___MIDL_itf_RegClient_0000_0000_0003
	{
		VER_UNKNOWN,
		VER_ANY,
		VER_EQUAL,
		VER_LESSOREQUAL,
	}

	/// <summary>
	///  __MIDL___MIDL_itf_RegClient_0000_0000_0004
	/// </summary>
	public enum __MIDL___MIDL_itf_RegClient_0000_0000_0004
	{
		FEATURE_UNKNOWN,
		FEATURE_SCAN,
		FEATURE_COLOR,
		FEATURE_SENSOTEC,
		FEATURE_SERVER,
		FEATURE_DECTALK,
		FEATURE_USB,
	}

	/// <summary>
	///  __MIDL___MIDL_itf_RegClient_0000_0000_0005
	/// </summary>
	public enum __MIDL___MIDL_itf_RegClient_0000_0000_0005
	{
		ADMIN_UNKNOWN,
		ADMIN_NOT_NT_SYSTEM,
		ADMIN_FALSE,
		ADMIN_TRUE,
	}
} // namespace RegClient
