/*
 * Copies property values from one object to another by reflection.
 */
using System;
using System.Reflection;

namespace ELVELIA.UTIL
{
	public class PropertyHandler
	{
		
		
		/// <summary>
		/// Matches properties by name only: for each source property, the first target property
		/// with that name receives the value, and names with no match are skipped. A null array
		/// copies nothing, and a type mismatch makes SetValue throw.
		/// </summary>
		public static void SetProperties(PropertyInfo[] fromFields,PropertyInfo[] toFields,object fromRecord,object toRecord)
		{
			PropertyInfo fromField = null; PropertyInfo toField = null;

			try
			{
				if(fromFields == null)return;
				if(toFields == null)return;

				for(int i=0;i < fromFields.Length;i++)
				{
					fromField = fromFields[i];
					for(int j=0;j < toFields.Length;j++)
					{
						toField = toFields[j];
						if(fromField.Name == toField.Name)
						{
							toField.SetValue(toRecord,fromField.GetValue(fromRecord,null),null);
							break;
						}
					}

				}
			}
			catch(Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Uses the same PropertyInfo on both objects, so toRecord must be an instance of the type
		/// that declares fromFields.
		/// </summary>
		public static void SetProperties(PropertyInfo[] fromFields,object fromRecord,object toRecord)
		{
			PropertyInfo fromField = null; 

			try
			{
				if(fromFields == null)return;

				for(int i=0;i < fromFields.Length;i++)
				{
					fromField = fromFields[i];
					fromField.SetValue(toRecord,fromField.GetValue(fromRecord,null),null);
				}
			}
			catch(Exception)
			{
				throw;
			}

		}
	}
}
