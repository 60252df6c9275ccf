// Stand-in for the framework's visibility attribute (Welririx.Core.Attributes): it only marks members.
using System;

namespace Welririx.Core.Attributes
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Internal, Hidden, Private, Public, Framework, Restricted, PartOfSDK, NotVisible, None,
			VisibleToClientsExceptSROnly, VisibleToAll, VisibleAndWriteable, VisibilityPublicAssembly, UnderlyingDataStore,
			ThirdPartyPublic, SystemInternal, System, ServerAccessible, Server, Serializable, Sensitive, Relationship,
			ReadOnly, PublicRequiresAuthentication, PublicPrivilege, PublicDeprecated, PreProcessOnlyVisible, PackageLevel,
			OnlyToSerializableDataChildren, ObjectMembersOnly, ModuleLevel, MobileClientVisible, Level2, Invisible,
			Internal_Use_Only, IncludesServiceOnly, Implementation, Hide, FullVisibility, Friend, FoundationOnly, Exclude,
			DotNet, Disabled, Developer, Debug, DataOnly, Component, CodeGenerator, ClientPrivate, Business, Base,
			AssociatedClients
		}

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}

		public VisibilityLevel Level { get; private set; }
	}
}
