/*
 * Declares a link contract with no members beyond IComponent, whose collection contract carries an
 * int InspTypeKey. The item side has no members of its own.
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
	public interface IServiceInspTypeDetailLinkBase : IComponent
	{
	}

	public interface IServiceInspTypeDetailLink : IServiceInspTypeDetailLinkBase
	{
	}

	public interface IServiceInspTypeDetailLinkCollectionBase : IComponentCollection
	{
		/// <summary>
		/// This is the only member across the four interfaces in this file.
		/// </summary>
		int InspTypeKey { get; set; }
	}

	public interface IServiceInspTypeDetailLinkCollection : IServiceInspTypeDetailLinkCollectionBase
	{
	}
}
