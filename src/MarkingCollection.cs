/*
 * Concrete marking collection with no members beyond the default and serialization constructors,
 * which pass straight to MarkingCollectionBase.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
  [Serializable]
  public class MarkingCollection : MarkingCollectionBase, IMarkingCollection
  {
    #region Constructors
    public MarkingCollection() : base()
    {
    }

    public MarkingCollection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }
    #endregion
  }
}
