/*
 * Describes a ROWP entry bound to one IRoadwayType, with an int key and two strings, ROWP and
 * ReverseROWP; its collection contracts add no members.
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
	public interface IRoadwayROWPBase : IComponent
	{
		IRoadwayType RoadwayType { get; set; }
		/// <summary>
		/// ROWPKey is the int member, while ROWP itself is a string.
		/// </summary>
		int ROWPKey { get; set; }
		string ReverseROWP { get; set; }
		string ROWP { get; set; }
	}

	public interface IRoadwayROWP : IRoadwayROWPBase
	{
	}

	public interface IRoadwayROWPCollectionBase : IComponentCollection
	{
	}

	public interface IRoadwayROWPCollection : IRoadwayROWPCollectionBase
	{
	}
}
