/*
 * Describes a roadway type with an int key on the Base interface and a string name on the derived
 * interface; other contracts here reference it through RoadwayType or RoadwayDefinition.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.AssetManagement;
using Welririx.Resources;

namespace Welririx.AssetManagement.Roadway
{
	public interface IRoadwayTypeBase : IComponent
	{
		int RoadwayTypeKey { get; set; }
	}

	public interface IRoadwayType : IRoadwayTypeBase
	{
		/// <summary>
		/// Because this string sits on IRoadwayType, code holding only IRoadwayTypeBase cannot read
		/// it.
		/// </summary>
		string RoadwayType { get; set; }
	}

	public interface IRoadwayTypeCollectionBase : IComponentCollection
	{
	}

	public interface IRoadwayTypeCollection : IRoadwayTypeCollectionBase
	{
	}
}
