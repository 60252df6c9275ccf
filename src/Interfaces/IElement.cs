/*
 * Describes a roadway element. It references its roadway as an IAsset and its definition as an
 * IElementType, and exposes a read-only collection of IElementAttachment records; the collection
 * contract holds the roadway as an int.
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
	public interface IElementBase : IComponent
	{
		/// <summary>
		/// Only a getter is declared, so callers cannot replace the attachment collection through
		/// this interface.
		/// </summary>
		IElementAttachmentCollection RoadwayElementAttachments { get; }
		Welririx.AssetManagement.IAsset Roadway { get; set; }
		int ElementKey { get; set; }
		IElementType ElementDefinition { get; set; }
	}

	public interface IElement : IElementBase
	{
	}

	public interface IElementCollectionBase : IComponentCollection
	{
		int Roadway { get; set; }
	}

	public interface IElementCollection : IElementCollectionBase
	{
	}
}
