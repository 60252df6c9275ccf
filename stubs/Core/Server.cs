// Stand-in for the framework's application server (Welririx.Core.ServerApplication) and the signed-in user
// (Welririx.Core.AccessControl.IAccessUser): components are made by class name or by interface, the user's name
// and preferences come from settings, and no licence is ever granted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	public interface IAccessUser
	{
		/// <summary>Always false: the licence stand-in refuses every licence.</summary>
		bool HasLicense(string license);
		string Employee { get; }
		object UsersDefaultProvider { get; }
		UserPreferences Preferences { get; }
	}

	/// <summary>The user's preferences: setting WELRIRIX_PREF_&lt;section&gt;_&lt;name&gt;, or null.</summary>
	public class UserPreferences
	{
		public object Get(string section, string name)
		{
			return Environment.GetEnvironmentVariable("WELRIRIX_PREF_" + section + "_" + name);
		}
	}

	internal class AccessUser : IAccessUser
	{
		internal static IAccessUser Current { get { return new AccessUser(); } }

		public bool HasLicense(string license) { return false; }

		/// <summary>The employee name: setting WELRIRIX_USER, else the machine's user name.</summary>
		public string Employee
		{
			get
			{
				string user = Environment.GetEnvironmentVariable("WELRIRIX_USER");
				return string.IsNullOrEmpty(user) ? Environment.UserName : user;
			}
		}

		public object UsersDefaultProvider { get { return Store.DataFolder; } }
		public UserPreferences Preferences { get { return new UserPreferences(); } }
	}
}

namespace Welririx.Core
{
	public static class ServerApplication
	{
		private static readonly Dictionary<string, Type> _byName = new Dictionary<string, Type>();
		private static readonly Dictionary<Type, Type> _byInterface = new Dictionary<Type, Type>();

		private static IEnumerable<Type> AllTypes()
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (a.IsDynamic || a.GetName().Name != "Welririx.Stubs" && !a.GetReferencedAssemblies().Any(n => n.Name == "Welririx.Stubs")) continue;
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (Type t in types) yield return t;
			}
		}

		private static IComponent Make(Type type, IAccessUser user)
		{
			if (type == null) return null;
			IComponent o = (IComponent)Activator.CreateInstance(type);
			Component c = o as Component;
			if (c != null && user != null) c.UserInfo = user;
			return o;
		}

		/// <summary>Makes the class with the moniker as its full name.</summary>
		public static IComponent NewComponent(string moniker, IAccessUser user)
		{
			Type type;
			lock (_byName)
			{
				if (!_byName.TryGetValue(moniker, out type))
				{
					type = AllTypes().FirstOrDefault(t => t.FullName == moniker && !t.IsAbstract);
					if (type != null) _byName[moniker] = type;
				}
			}
			return Make(type, user);
		}

		public static IComponent NewComponent(string moniker, IComponent parent, IAccessUser user)
		{
			return NewComponent(moniker, user);
		}

		/// <summary>Makes the one concrete class that implements the interface.</summary>
		public static T NewComponent<T>()
		{
			Type type;
			lock (_byInterface)
			{
				if (!_byInterface.TryGetValue(typeof(T), out type))
				{
					List<Type> found = AllTypes().Where(t => !t.IsAbstract && !t.IsInterface && typeof(T).IsAssignableFrom(t)).ToList();
					// Where a class and one derived from it both qualify, the most derived one is meant.
					found.RemoveAll(t => found.Any(o => o != t && t.IsAssignableFrom(o)));
					if (found.Count != 1) throw new InvalidOperationException(found.Count + " classes implement " + typeof(T).FullName);
					type = found[0];
					_byInterface[typeof(T)] = type;
				}
			}
			return (T)Make(type, null);
		}

		/// <summary>
		/// Runs the product's configured event handler with the key. The stand-in for that engine knows one kind of
		/// handler: a setting WELRIRIX_EVENT_&lt;key&gt; holding a number, which becomes the new value.
		/// </summary>
		public static Result InvokeSpecificEvent(int handlerKey, IAccessUser user, ref object newValue, object source, int inspection, IComponent asset)
		{
			string configured = Environment.GetEnvironmentVariable("WELRIRIX_EVENT_" + handlerKey);
			if (configured == null) return new Result(2040, ResultSeverity.Error, "No event handler " + handlerKey + " is configured.");
			newValue = double.Parse(configured, CultureInfo.InvariantCulture);
			return Result.Success;
		}

		public static DateTime GetDateNow() { return DateTime.Now; }
		public static DateTime GetDateToday() { return DateTime.Today; }

		public static SchemaLoader GetSchemaLoader(object provider) { return new SchemaLoader(); }

		/// <summary>The agency's page extensions for the pages: none are configured here.</summary>
		public static Result GetPageExtensionCollection(ArrayList pageMonikers, ref AgencyPageExtensionColl collection)
		{
			collection = new AgencyPageExtensionColl();
			return Result.Success;
		}
	}

	public class AgencyPageExtension
	{
		public string ChildMoniker;
	}

	public class AgencyPageExtensionColl : List<AgencyPageExtension>
	{
	}

	public static class DataServices
	{
		/// <summary>Runs the SQL text as written into a new DataSet.</summary>
		public static void ExecSQL(object provider, string sql, object parameters, ref DataSet ds)
		{
			ds = new DataSet();
			ds.Tables.Add(Store.QueryText(sql));
		}
	}

	/// <summary>Messages: the framework's own, then the project's from the "*.strings" resource of the component's assembly.</summary>
	internal static class LocalStrings
	{
		private static readonly Dictionary<string, string> _framework = new Dictionary<string, string>
		{
			{ "Component_ErrorInvalidValue", "The value '{2}' is not valid for {0}: {1} expected." },
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidRecord", "{0} does not refer to a stored record." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
			{ "Component_ErrorInvalidColumn", "{0} is not a column of this component." },
		};
		private static readonly Dictionary<Assembly, Dictionary<string, string>> _project = new Dictionary<Assembly, Dictionary<string, string>>();

		private static Dictionary<string, string> Project(Assembly assembly)
		{
			lock (_project)
			{
				Dictionary<string, string> strings;
				if (_project.TryGetValue(assembly, out strings)) return strings;
				strings = new Dictionary<string, string>();
				foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".strings", StringComparison.OrdinalIgnoreCase)))
				{
					using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(name)))
					{
						string line;
						while ((line = reader.ReadLine()) != null)
						{
							int eq = line.IndexOf('=');
							if (eq > 0 && !line.StartsWith("#")) strings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
						}
					}
				}
				_project[assembly] = strings;
				return strings;
			}
		}

		internal static string Format(Type type, string key, object[] args)
		{
			string text;
			if (!_framework.TryGetValue(key ?? "", out text) && !Project(type.Assembly).TryGetValue(key ?? "", out text))
				text = key + (args == null || args.Length == 0 ? "" : " " + string.Join(", ", args.Select((a, i) => "{" + i + "}")));
			try
			{
				return string.Format(CultureInfo.InvariantCulture, text, args ?? new object[0]);
			}
			catch (FormatException)
			{
				return text;
			}
		}
	}
}
