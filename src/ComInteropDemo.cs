/*
 * Prints a banner, then stores a string in a COM object and reads it back twice: first through
 * compile-time interop types, then through an object created from its ProgID at run time and
 * driven by reflection. Each path calls putString before getString and prints what was sent and
 * what came back.
 */
using System;
using System.Reflection;
using System.Text;

namespace Client
{
	/// <summary>
	/// Demonstrates early and late binding to the ATLDemo7 COM component.
	/// </summary>
	class ComInteropDemo
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			StringBuilder banner = new StringBuilder();
			banner.Append("\n======================================================");
			banner.Append("\n    Demonstrating C# / COM Interop using ATLDemo7\n");
			banner.Append("\n  Handouts/cse775/code/ATLDemo7/debug/ATLDemo7.tlb");
			banner.Append("\n======================================================\n");
			Console.Write(banner);

			//----<early binding through the vtable interface> -------------

			Console.Write("\n  early binding using vtable interface:");
			Console.Write("\n --------------------------------------");
			// Calls through the interop class are resolved against the type library at compile
			// time.
			ATLDemo7Lib.Demo7Class demo = new ATLDemo7Lib.Demo7Class();
			string message = "a message";
			Console.Write("\n  client:\tsending:\t{0}", message);
			demo.putString(message);
			message = demo.getString();
			Console.Write("\n  client:\treceived:\t{0}\n", message);

			//----<late binding through IDispatch> -------------------------

			Console.Write("\n  late binding using IDispatch interface:");
			Console.Write("\n -----------------------------------------");
			// The ProgID is resolved from the registry at run time.
			Type demoType = Type.GetTypeFromProgID("ATLDemo7.Demo7.1");
			object demoObject = Activator.CreateInstance(demoType);
			object[] parameters = new object[1];
			parameters[0] = "another message";
			Console.Write("\n  client:\tsending:\t{0}", parameters[0]);
			// Member names here are checked only at run time, so a misspelling throws instead of
			// failing to compile.
			demoType.InvokeMember("putString", BindingFlags.InvokeMethod, null, demoObject, parameters);
			parameters[0] = null;
			// getString takes no arguments, so null is passed; its result reuses the array slot
			// for printing.
			parameters[0] = demoType.InvokeMember("getString", BindingFlags.InvokeMethod, null, demoObject, null);
			Console.Write("\n  client:\treceived:\t{0}\n\n", parameters[0]);
		}
	}
}
