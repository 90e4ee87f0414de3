/*
 * Runtime support for the other units: it loads resource strings per assembly, maps type handles
 * to TMetaTypeHelperClass objects that stand for classes, compares strings by char code, and holds
 * shared state and hook delegates. The static constructor runs Initialization, which is why other
 * units force it through RuntimeHelpers.RunClassConstructor. ResourceManagers and MetaTypeMap are
 * never edited in place: a clone gets the new entry and then replaces the field.
 */
namespace Borland.Delphi.Units
{
	using global::System;
	using global::System.Text;
	using global::System.Threading;
	using global::System.Reflection;
	using global::System.Resources;
	using global::System.Collections;
	using global::System.Runtime.InteropServices;
	using global::System.Security;

	public sealed class System
	{
		#region public static methods
        /// <summary>
        /// Returns string ID from the "_ResourceStrings" resources of AType's assembly, keeping one
        /// ResourceManager per assembly.
        /// </summary>
        public static string LoadResString(Type AType, string ID)
        {
            // On first use the locale override hook runs, if set, and a SecurityException from it
            // does not stop loading.
            if (ResourceManagers == null)
            {
                if (VCLInitLocaleOverride != null)
                {
                    try
                    {
                        VCLInitLocaleOverride();
                    }
                    catch (SecurityException e)
                    {
                        CurrentException = e;
                        CurrentException = null;
                    }
                }
                ResourceManagers = new Hashtable();
            }

            Assembly assembly = AType.Assembly;

            ResourceManager resource_manager = ResourceManagers[assembly] as ResourceManager;

            if (resource_manager == null)
            {
                resource_manager = new ResourceManager("_ResourceStrings", assembly);
                // If the clone already holds this assembly, its entry is kept, though this call
                // still uses the manager just built; code holding the old table never sees it
                // change.
                Hashtable tmpTable = ResourceManagers.Clone() as Hashtable;
                if (!tmpTable.Contains(assembly))
                {
                    tmpTable.Add(assembly, resource_manager);
                }
                ResourceManagers = tmpTable;
            }

            return resource_manager.GetString(ID);
        }
        
        internal static void InitMetaTypeMap()
        {
            if (MetaTypeMap == null)
            {
                MetaTypeMap = new Hashtable();
            }
        }

        /// <summary>
        /// InitMetaTypeMap must have run first; an existing entry for the handle is never
        /// overwritten.
        /// </summary>
        internal static void AddtoMetaTypeMap(RuntimeTypeHandle ATypeHandle, object AClass)
        {
            Hashtable tmpTable = MetaTypeMap.Clone() as Hashtable;
            if (!tmpTable.Contains(ATypeHandle))
            {
                tmpTable.Add(ATypeHandle, AClass);
            }
            MetaTypeMap = tmpTable;
        }

        public static TMetaTypeHelperClass GetClassHandle(RuntimeTypeHandle ATypeHandle)
        {
            TMetaTypeHelperClass retValue = null;

            InitMetaTypeMap();

            retValue = MetaTypeMap[ATypeHandle] as TMetaTypeHelperClass;

            if (retValue == null)
            {
                Type class_type = Type.GetTypeFromHandle(ATypeHandle);
                Type meta_type = class_type;
                if (!meta_type.IsSubclassOf(typeof(TMetaTypeHelperClass)))
                {
                    meta_type = meta_type.GetNestedType("@Meta" + meta_type.Name, 
                        BindingFlags.Public | BindingFlags.NonPublic);
                }
                if (meta_type != null)
                {
                    retValue = meta_type.GetField("@Instance").GetValue(null) as TMetaTypeHelperClass;
                }
                else
                {
                    // Recursion climbs the base chain and ends at a type with no base. A parent
                    // helper of exactly TMetaTypeHelperClass fails IsSubclassOf, and one without a
                    // public parameterless constructor gives null, so both fall back below.
                    meta_type = class_type.BaseType;
                    if (meta_type != null)
                    {
                        TMetaTypeHelperClass parentClassHelper = GetClassHandle(meta_type.TypeHandle);

                        meta_type = parentClassHelper.GetType();

                        if (meta_type.IsSubclassOf(typeof(TMetaTypeHelperClass)))
                        {
                            ConstructorInfo constructor = meta_type.GetConstructor(Type.EmptyTypes);
                            if (constructor != null)
                            {
                                retValue = constructor.Invoke(null) as TMetaTypeHelperClass;
                                retValue.SetInstanceType(ATypeHandle);
                            }
                        }
                    }

                    if (retValue == null)
                    {
                        retValue = new TMetaTypeHelperClass(ATypeHandle);
                    }
                }

                AddtoMetaTypeMap(ATypeHandle , retValue);
            }

            return retValue;
        }

        /// <summary>
        /// A helper object is its own class handle; any other object maps through its runtime type.
        /// </summary>
        public static TMetaTypeHelperClass GetObjectClassHandle(object Obj)
        {
            TMetaTypeHelperClass retValue;

            if (Obj == null)
            {
                retValue = null;
            }
            else if (Obj is TMetaTypeHelperClass)
            {
                retValue = Obj as TMetaTypeHelperClass;
            }
            else
            {
                retValue = GetClassHandle(Type.GetTypeHandle(Obj));
            } 

            return retValue;

        } 
        
        /// <summary>
        /// Reads the first public field reflection lists; indexing throws if there is none, and the
        /// unboxing cast throws unless it holds an int.
        /// </summary>
        internal static int GetMessageID(object Obj)
        {
            FieldInfo field = Obj.GetType().GetFields()[0];

            int messageID = (int) field.GetValue(Obj);

            return messageID;
        }

        public static int Length([In] string Dest)
	    {
		    int retValue = 0;
		    if (Dest != null)
		    {
			    retValue = Dest.Length;
		    }

		    return retValue;
	    }

        /// <summary>
        /// Null counts as empty and idx is 1-based. Example: "ab" and "abc" match through idx 2,
        /// the loop stops at idx 3, which exceeds l1 (2) but not l2 (3), giving -1.
        /// </summary>
        public static int CompareStr([In] string L, [In] string R)
		{
			int retValue;
			int idx;
			char c1, c2;

			int l1 = Length(L);
			int l2 = Length(R);
			for (idx = 1; idx <= l1 && idx <= l2; idx++)
			{
				c1 = L[idx - 1];
				c2 = R[idx - 1];
				if (c1 != c2)
				{
					if (c1 < c2)
					{
						return -1;
					}
					else
					{
						return 1;
					}
				}
			}
	
			if (idx <= l1)
			{
				retValue = 1;
			}
			else if (idx <= l2)
			{
				retValue = -1;
			}
			else
			{
				retValue = 0;
			}

			return retValue;
		}

        /// <summary>
        /// LMainThread becomes whichever thread first triggers the static constructor.
        /// </summary>
        public static void Initialization()
        {
            SyncObject = new TSyncObject();
            AnsiEncoding = Encoding.Default;
            LMainThread = Thread.CurrentThread;
        }
		#endregion

		#region month table
		/// <summary>
		/// Row 0 holds common-year month lengths, row 1 leap-year ones.
		/// </summary>
		public static readonly ushort[][] MonthDays = new ushort[][] 
        { new ushort[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 }, 
          new ushort[] { 31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 } };
		#endregion

        #region public static fields
		public static Encoding AnsiEncoding;
		public static int RandSeed = 0;
		public static object SyncObject;
		[ThreadStatic]
		public static object CurrentException;
		public static TVCLFreeNotify VCLFreeNotify;
		public static TVCLGetClassName VCLGetClassName;
		public static TVCLInitLocaleOverride VCLInitLocaleOverride;
		
		public static bool TraditionalClassNames = false;
		public static IProxySystemSupport ProxySystemSupport = null;
        #endregion

        #region static constructor
        static System()
        {
            Initialization();
        }
		#endregion	

        #region internal static fields
        internal static Hashtable ResourceManagers;

        internal static Thread LMainThread;

        internal static int LastRandSeed = -1;

        internal static Hashtable MetaTypeMap;

        internal static Hashtable MethodMaps;

        internal static _FinalizeHandler OnProcessExit;
        #endregion
    }
}
