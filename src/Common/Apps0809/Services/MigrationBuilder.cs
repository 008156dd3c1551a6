using System;
using System.Collections.Generic;

using System.Reflection;
using System.Reflection.Emit;
using System.Threading;

using tattva2;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Data;
using log4net;

namespace BrileNex.Apps0809.Services
{

	/// <summary>
	/// 2009: This program uses Dynamic Compilation (Reflection.Emit) to transfer values from prev-year data to new data
	/// </summary>
	internal class MigrationBuilder
	{
		/// <summary>
		/// Created once in the static constructor, so every caller shares this instance and its
		/// cache.
		/// </summary>
		private static MigrationBuilder sValue;
		/// <summary>
		/// Singleton
		/// </summary>
		public static MigrationBuilder Value { get { return sValue; } }

		/// <summary>
		/// keep built classes here.
		/// </summary>
		private Dictionary<Type, object> dicMigrates = new Dictionary<Type, object>();

		/// <summary>
		/// Singleton
		/// </summary>
		private MigrationBuilder() { }

		private static AssemblyBuilder sAssemblyBldr;
		private static ModuleBuilder sModuleBldr;

		/// <summary>
		/// Singleton Constructor
		/// </summary>
		static MigrationBuilder()
		{
			sValue = new MigrationBuilder();

			sAssemblyBldr = null;
			sModuleBldr = null;
			AssemblyName zAssemblyName = new AssemblyName("AssemblyMigrate");
			// This dynamic assembly is run-only: generated types live in memory for the life of
			// the application domain and are never saved.
			sAssemblyBldr = Thread.GetDomain().DefineDynamicAssembly(zAssemblyName, AssemblyBuilderAccess.Run);
			sModuleBldr = sAssemblyBldr.DefineDynamicModule("ModuleMigrate");
		} //constructor

		#region Code Production from Schemas

		/// <summary>
		/// Factory Method that Generates Translation Types from old Fa. entries to new Tax Schemas
		/// </summary>
		/// <typeparam name="O"></typeparam>
		/// <typeparam name="N"></typeparam>
		/// <returns></returns>
		public IMigrateType<O, N> GetMigrateType<O, N>()
			where N : new()
		{
			Type zType = typeof(N);
			object zExistingValue = null;
			if (!dicMigrates.TryGetValue(zType, out zExistingValue))
			{
				// Only a new type whose MigrationAttribute names O as its OldType gets a migrator.
				// Otherwise nothing is cached and null is returned.
				MigrationAttribute zAttr = (MigrationAttribute)Attribute.GetCustomAttribute(zType, typeof(MigrationAttribute));
				if (zAttr != null)
				{
					if (zAttr.OldType.Equals(typeof(O)))
					{
						IMigrateType<O, N> zMigrType = this.BuildNewMigrType<O, N>();
						zExistingValue = zMigrType;
						// The cache is keyed by N alone, so each new type is built once and later
						// calls reuse that instance.
						dicMigrates[zType] = zExistingValue;
					}
				}
			}

			return (IMigrateType<O, N>)zExistingValue;
		}

		/// <summary>
		/// 2009: Build a New IMigrateType which implments a "Migrate" method which translates from old to new
		/// </summary>
		/// <typeparam name="O"></typeparam>
		/// <typeparam name="N"></typeparam>
		/// <returns></returns>
		private IMigrateType<O, N> BuildNewMigrType<O, N>()
			where N : new()
		{
			Type zIfcMigr = typeof(IMigrateType<O, N>);
			Type zNewClass = typeof(N);

			//Define Type
			TypeBuilder zMigrTypeBldr = sModuleBldr.DefineType(@"IMigrate_" + zNewClass.Name, TypeAttributes.NotPublic);
			zMigrTypeBldr.AddInterfaceImplementation(zIfcMigr);

			this.CreateMethod<O, N>(zIfcMigr, zMigrTypeBldr);

			//Create the Type Here
			Type zType = zMigrTypeBldr.CreateType();
			return (IMigrateType<O, N>)Activator.CreateInstance(zType);
		} //method

		/// <summary>
		/// Add a new Migrate method that copies matching properties from the old type to the new type;  
		/// If there is a MigrationValueAttribute with an OldPropName, the value is taken from that old property.
		/// FIELD STRING: Changes Length as well
		/// </summary>
		/// <typeparam name="O"></typeparam>
		/// <typeparam name="N"></typeparam>
		/// <param name="pMigrTypeBldr"></param>
		private void CreateMethod<O, N>(Type pParent, TypeBuilder pMigrTypeBldr)
		{
			Type zOld = typeof(O);
			Type zNew = typeof(N);

			List<PropertyInfo> zNewFilteredProps = new List<PropertyInfo>();
			Dictionary<string, PropertyInfo> zOldProps = new Dictionary<string, PropertyInfo>();

			//Old Props
			foreach (PropertyInfo yOldProperty in zOld.GetProperties())
			{
				PropertyInfo pp = (PropertyInfo)yOldProperty;
				// Only readable old properties can serve as sources. They are keyed by name, so a
				// later property with the same name replaces an earlier one.
				if (pp.GetGetMethod() != null)
				{
					zOldProps[pp.Name] = pp;
				}
			} //loop

			//Filtered NEW Props
			foreach (PropertyInfo yNewProperty in zNew.GetProperties())
			{
				PropertyInfo zAccessor = (PropertyInfo)yNewProperty;
				// Target properties must have a setter and must not be marked MigrationIgnore.
				if (zAccessor.GetSetMethod() != null &&
					Attribute.GetCustomAttribute(zAccessor, typeof(MigrationIgnoreAttribute)) == null)
				{
					zNewFilteredProps.Add(zAccessor);
				}
			} //loop

			//=======================================================
			//Define Method
			MethodInfo zIfcMethod = pParent.GetMethod("Migrate");
			// Declaring the method private and virtual, then adding the override mapping at the
			// end, makes it an explicit implementation of Migrate(O, MigrateCallback<O, N>)
			// returning N.
			MethodBuilder zMethodOne = pMigrTypeBldr.DefineMethod(zIfcMethod.Name,
				MethodAttributes.Private | MethodAttributes.Virtual, zNew,
				new Type[] { zOld, typeof(MigrateCallback<O, N>) });

			//Declare
			ILGenerator zMethodIL = zMethodOne.GetILGenerator();
			// Called with the string value and the length already on the stack; its result becomes
			// the setter's argument.
			MethodInfo zTruncateMigrMethod = typeof(UtilsPublic).GetMethod("TruncateMigr");

			//Declare Local
			LocalBuilder zNewClass = zMethodIL.DeclareLocal(zNew);

			//Initialize 
			zMethodIL.Emit(OpCodes.Newobj, zNew.GetConstructor(Type.EmptyTypes));
			// Local 0 holds the new instance for the whole method and is the value returned.
			zMethodIL.Emit(OpCodes.Stloc_0);

			//Fill Fields
			foreach (PropertyInfo yNew in zNewFilteredProps)
			{
				string zOldPropName = yNew.Name;
				MigrationValueAttribute zMig =
					(MigrationValueAttribute)Attribute.GetCustomAttribute(yNew, typeof(MigrationValueAttribute));
				if (zMig != null)
				{
					// A non-empty OldPropName redirects the source to that old property; otherwise
					// the names must match exactly.
					if (((string)zMig.OldPropName).HasContent())
					{
						zOldPropName = zMig.OldPropName;
					}
				}

				PropertyInfo yOldFound = null;
				if (zOldProps.TryGetValue(zOldPropName, out yOldFound))
				{
					// Only identical property types are copied. Any other pair is skipped without
					// conversion, leaving the new object's default.
					if (yNew.PropertyType.Equals(yOldFound.PropertyType))
					{
						// Argument 0 is the generated instance, so argument 1 is the old object.
						// The stack holds the target, then the value from the old getter.
						zMethodIL.Emit(OpCodes.Ldloc_0);
						zMethodIL.Emit(OpCodes.Ldarg_1);
						zMethodIL.Emit(OpCodes.Callvirt, yOldFound.GetGetMethod());

						if (typeof(string).Equals(yNew.PropertyType))
						{
							DataAttribute zDataAttr = (DataAttribute)Attribute.GetCustomAttribute(yNew, typeof(DataAttribute));
							// Strings are truncated only when the new property's DataAttribute
							// gives a Length above zero.
							if (zDataAttr != null && zDataAttr.Length > 0)
							{
								zMethodIL.Emit(OpCodes.Ldc_I4, zDataAttr.Length);
								zMethodIL.Emit(OpCodes.Call, zTruncateMigrMethod);
							}
						}
						zMethodIL.Emit(OpCodes.Callvirt, yNew.GetSetMethod());
					}
				}
			} //loop

			//Callback Here
			zMethodIL.Emit(OpCodes.Ldarg_2);

			Label zLabel = zMethodIL.DefineLabel();
			// With a null callback the call is skipped and the new object is returned as built.
			zMethodIL.Emit(OpCodes.Brfalse_S, zLabel);
			zMethodIL.Emit(OpCodes.Ldarg_2);
			zMethodIL.Emit(OpCodes.Ldarg_1);
			zMethodIL.Emit(OpCodes.Ldloc_0);
			zMethodIL.Emit(OpCodes.Callvirt, typeof(MigrateCallback<O, N>).GetMethod("Invoke"));

			//Return
			zMethodIL.MarkLabel(zLabel);
			zMethodIL.Emit(OpCodes.Ldloc_0);
			zMethodIL.Emit(OpCodes.Ret);

			// Binds the private method to the interface's Migrate, so calls through IMigrateType
			// reach it.
			pMigrTypeBldr.DefineMethodOverride(zMethodOne, zIfcMethod);
		} //method

		#endregion Code Production from Schemas
	} //class
} //namespace
