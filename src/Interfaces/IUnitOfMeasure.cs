using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
	public interface IUnitOfMeasureBase : IComponentCode
	{
	}

	public interface IUnitOfMeasure : IUnitOfMeasureBase
	{
	}

	public interface IUnitOfMeasureCollectionBase : IComponentCollection
	{
	}

	public interface IUnitOfMeasureCollection : IUnitOfMeasureCollectionBase
	{
	}
}
