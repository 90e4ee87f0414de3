namespace Borland.Delphi
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;

	public interface IFreeNotify
	{
		void BeforeFree();
	}

	public interface IProxySystemSupport
	{
		/// <summary>
		/// Returns true and sets ACode when the named method is found on AClass.
		/// </summary>
		bool GetMethodAddress([TAliasType(typeof(TMetaTypeHelperClass))] TMetaTypeHelperClass AClass, [In] string AName, out MemberInfo ACode);
	}

	/// <summary>
	/// Called with an object that is about to be freed.
	/// </summary>
	public delegate void TVCLFreeNotify(object AInstance);
	/// <summary>
	/// Takes a type and a proposed name, and returns the class name to report.
	/// </summary>
	public delegate string TVCLGetClassName(Type AType, string ASuggestedName);
	public delegate void TVCLInitLocaleOverride();

	public delegate void _FinalizeHandler();

	/// <summary>
	/// Base of the class helpers: FInstance is the object that a helper's instance methods work on.
	/// </summary>
	public class TClassHelperBase
	{
		public object FInstance;
	}

	/// <summary>
	/// Stands for a class at run time; Borland.Delphi.Units.System.GetClassHandle keeps one per type.
	/// </summary>
	public class TMetaTypeHelperClass
	{
		private RuntimeTypeHandle FInstanceType;

		public TMetaTypeHelperClass(RuntimeTypeHandle ATypeHandle)
		{
			SetInstanceType(ATypeHandle);
		}

		public void SetInstanceType(RuntimeTypeHandle ATypeHandle)
		{
			FInstanceType = ATypeHandle;
		}
	}

	/// <summary>
	/// The object that Borland.Delphi.Units.System.Initialization makes as SyncObject.
	/// </summary>
	public class TSyncObject
	{
	}
}
