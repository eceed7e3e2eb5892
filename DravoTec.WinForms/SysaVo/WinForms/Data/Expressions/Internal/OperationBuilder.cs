/*
 * Keeps a process-wide registry that maps an input type and a string key to an operation type, and
 * creates operands from it. The first read of Types or OutputTypeOperations fills the registry by
 * scanning this assembly; RegisterBuilder and ReplaceBuilder add to it later. TryBuildOperation
 * looks up the type and creates an instance, reporting any failure as false, and BuildOperation
 * throws instead. OutputTypeOperations separately lists the keys registered for each output type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SysaVo.WinForms.Data.Expressions;

namespace SysaVo.WinForms.Data.Expressions.Internal
{
	/// <summary>
	/// Summary description for OperationBuilder.
	/// </summary>
	public sealed class OperationBuilder
	{
		#region Fields
		/// <summary>
		/// Input type mapped to a table of operation key to the operation type that gets
		/// instantiated.
		/// </summary>
		private static Dictionary<Type, Dictionary<string, Type>> types;
		/// <summary>
		/// Output type mapped to the operation keys registered for it, with each key listed once
		/// per type.
		/// </summary>
		private static Dictionary<Type, List<string>> outputTypes;
		#endregion

		#region Properties

		public static Dictionary<Type, Dictionary<string, Type>> Types
		{
			get
			{
				// The field is set before Initialize runs, so any read of this property during the
				// scan returns the same dictionary instead of starting another scan.
				if (types == null)
				{
					types = new Dictionary<Type, Dictionary<string, Type>>();
					Initialize(); 
				}
				
				return types;
			}
		}

		public static Dictionary<Type, List<string>> OutputTypeOperations
		{
			get
			{
				if (outputTypes == null)
				{
					outputTypes = new Dictionary<Type, List<string>>();
					Initialize();
				}

				return outputTypes;
			}
		}

		#endregion

		#region Base Members

		public static IOperand BuildOperation(string operationKey, Type inputType)
		{
			IOperand result = null;

			if (!TryBuildOperation(operationKey, inputType, out result))
			{
				// A missing registration and a failed construction both land here, because
				// TryBuildOperation reports both as false.
				throw new Exception(
					string.Format("OperationBuilder for type {0} and key {1} was not found",
					inputType, operationKey));
			}

			return result;
		}

		public static bool RegisterBuilder(string operationKey, Type inputType, 
			Type outputType, Type operationType)
		{
			Dictionary<string, Type> inputTypeDictionary;
			List<string> operationTypes;

			bool result = false;
			if (!Types.TryGetValue(inputType, out inputTypeDictionary))
			{
				inputTypeDictionary = new Dictionary<string, Type>();
				Types.Add(inputType, inputTypeDictionary);
			}

			// The first registration wins. Registering key K for double twice returns true and
			// then false, and the first operation type is kept.
			if (!inputTypeDictionary.ContainsKey(operationKey))
			{
				inputTypeDictionary.Add(operationKey, operationType);
				result = true;
			}					

			// The output-type list is updated whether or not the key was new above.
			if (!OutputTypeOperations.TryGetValue(outputType, out operationTypes))
			{
				operationTypes = new List<string>();
				OutputTypeOperations.Add(outputType, operationTypes);
			}
			
			if (!operationTypes.Contains(operationKey))
			{
				operationTypes.Add(operationKey);
			}					
				
			return result;
		}

		public static bool TryBuildOperation(string operationKey, Type inputType, out IOperand result)
		{
			Type operationType = GetOperationBuilderType(operationKey, inputType);

			if (operationType != null)
			{
				try
				{
					// Activator needs a public parameterless constructor. Any exception is
					// swallowed and reported as false, including a failed cast to IOperand.
					result = (IOperand)Activator.CreateInstance(operationType);
				}
				catch
				{
					result = null;
				}	
			}
			else
			{
				result = null;
			}
			
			return (result != null);
		}

		public static bool IsOperationRegistered(string operationKey, Type inputType)
		{
			return GetOperationBuilderType(operationKey, inputType) != null;
		}

		/// <summary>
		/// Returns true only when an existing entry was replaced; a new key or input type is added
		/// and returns false. OutputTypeOperations is left unchanged.
		/// </summary>
		public static bool ReplaceBuilder(string operationKey, Type inputType, Type newType)
		{
			Dictionary<string, Type> inputTypeDictionary;
		
			bool result = false;
			if (Types.TryGetValue(inputType, out inputTypeDictionary))
			{
				if(inputTypeDictionary.ContainsKey(operationKey))
				{
					inputTypeDictionary.Remove(operationKey);
					result = true;
				}
			}
			else
			{
				inputTypeDictionary = new Dictionary<string, Type>();
				Types.Add(inputType, inputTypeDictionary);
			}
			
			inputTypeDictionary.Add(operationKey, newType);
					
			return result;
		}

		#endregion	

		#region Utils

		private static Type GetOperationBuilderType(string operationKey, Type inputType)
		{
			Type result = null;
			Dictionary<string, Type> inputTypeDictionary;

			// Matches the exact input type only, so a base or derived type yields null.
			if (Types.TryGetValue(inputType, out inputTypeDictionary) == true)
			{
				inputTypeDictionary.TryGetValue(operationKey, out result);
			}

			return result;
		}

		#endregion
		#region Internal Members

		private static void Initialize()
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			Type[] types = executingAssembly.GetTypes();
		
			for (int i = 0; i < types.Length; i++)			
			{
				// Generic types, abstract types and types that do not derive from OperationBase
				// are skipped. Each remaining type is created by full name, InitializeBuilder is
				// called on it, and the instance is not kept. An exception here escapes from the
				// property getter that started the scan.
				if (types[i].IsGenericType) continue;
				if (types[i].IsAbstract) continue;
				if (!types[i].IsSubclassOf(typeof(OperationBase))) continue;

				OperationBase outputType = (OperationBase)executingAssembly.CreateInstance(types[i].FullName);
				outputType.InitializeBuilder();
			}			
		}

		#endregion
	}
}
