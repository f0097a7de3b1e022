// Stands in for the COM registry, which needs Windows: it finds a ProgID among this program's classes.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Client
{
	/// <summary>
	/// A type found by its ProgID, in place of System.Type's lookup in the COM registry.
	/// </summary>
	class Type : TypeDelegator
	{
		private Type(System.Type type) : base(type)
		{
		}

		public static new Type GetTypeFromProgID(string progID)
		{
			foreach (System.Type type in typeof(Type).Assembly.GetTypes())
			{
				ProgIdAttribute attribute = (ProgIdAttribute)Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute));
				if (attribute != null && attribute.Value == progID)
				{
					return new Type(type);
				}
			}
			return null;
		}
	}
}
