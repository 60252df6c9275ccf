using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
	public interface IDirectionBase : IComponentCode
	{
	}

	public interface IDirection : IDirectionBase
	{
	}

	public interface IDirectionCollectionBase : IComponentCollection
	{
	}

	public interface IDirectionCollection : IDirectionCollectionBase
	{
	}
}
