/*
 * Tests the Direction and UnitOfMeasure code tables and their collections. Each test adds, loads
 * by code, updates and deletes rows, and checks the refusal of a duplicate code, the date window
 * that makes a code effective, and type checking in SetDataValue. Every test starts with empty
 * tables because DataFolder gives it a new data folder.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Xunit;

namespace Welririx.AssetManagement.Roadway.Tests
{
	public class CodeTableTests : DataFolder
	{
		private static Direction NewDirection(string code, string description)
		{
			Direction d = new Direction();
			d.Code = code;
			d.Description = description;
			return d;
		}

		[Fact]
		public void DirectionAddLoadUpdateDelete()
		{
			Assert.True(NewDirection("NB", "North bound").Add().IsSuccess);

			Direction read = new Direction();
			read.Code = "NB";
			Assert.True(read.LoadByKey().IsSuccess);
			Assert.Equal("North bound", read.Description);
			// ADDBY holds TESTER because DataFolder sets WELRIRIX_USER to that value before each
			// test.
			Assert.Equal("TESTER", read.GetDataValue("ADDBY"));

			read.Description = "Northward";
			Assert.True(read.Update().IsSuccess);
			// again is never loaded explicitly, so the assertion expects an object with only its
			// Code set to return the stored Description.
			Direction again = new Direction();
			again.Code = "NB";
			Assert.Equal("Northward", again.Description);

			Assert.True(again.Delete().IsSuccess);
			Direction gone = new Direction();
			gone.Code = "NB";
			Assert.True(gone.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void DirectionWithCodeInUseEndsIn2031()
		{
			Assert.True(NewDirection("NB", "North bound").Add().IsSuccess);
			// The second Add reuses the stored code NB, so it fails and its text carries code
			// 2031.
			Result second = NewDirection("NB", "Again").Add();
			Assert.False(second.IsSuccess);
			Assert.Contains("2031", second.ToString());
		}

		[Fact]
		public void DirectionIsEffectiveOnlyBetweenItsDates()
		{
			Direction d = NewDirection("NB", "North bound");
			// With no dates set the code counts as effective. The expire date is inclusive: a code
			// that expires today still counts, while one that expired yesterday or starts tomorrow
			// does not.
			Assert.True(d.IsEffective);
			d.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.False(d.IsEffective);
			d.ExpireDate = DateTime.Today;
			Assert.True(d.IsEffective);
			d.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(d.IsEffective);
		}

		[Fact]
		public void DirectionCollectionLoadsAllOrTheCodeSet()
		{
			NewDirection("NB", "North bound").Add();
			NewDirection("SB", "South bound").Add();

			DirectionCollection all = new DirectionCollection();
			Assert.True(all.Load().IsSuccess);
			List<string> codes = new List<string>();
			foreach (Direction d in all) codes.Add(d.Code);
			Assert.Contains("NB", codes);
			Assert.Contains("SB", codes);

			DirectionCollection one = new DirectionCollection();
			// Setting Code on the collection narrows Load to that one code instead of every row.
			one.Code = "SB";
			one.Load();
			Assert.Equal(1, one.Count);
			Assert.Equal("South bound", ((Direction)one[0]).Description);
		}

		[Fact]
		public void UnitOfMeasureAddLoadUpdateDelete()
		{
			UnitOfMeasure u = new UnitOfMeasure();
			u.Code = "FT";
			u.Description = "Feet";
			Assert.True(u.Add().IsSuccess);

			UnitOfMeasure read = new UnitOfMeasure();
			read.Code = "FT";
			Assert.Equal("Feet", read.Description);
			read.Description = "Foot";
			Assert.True(read.Update().IsSuccess);

			UnitOfMeasureCollection all = new UnitOfMeasureCollection();
			all.Code = "FT";
			all.Load();
			Assert.Equal("Foot", ((UnitOfMeasure)all[0]).Description);

			Assert.True(read.Delete().IsSuccess);
			// Loading the same collection again after the delete gives an empty list, not the old
			// row.
			all.Load();
			Assert.Equal(0, all.Count);
		}

		[Fact]
		public void UnitOfMeasureIsEffectiveRule()
		{
			UnitOfMeasure u = new UnitOfMeasure();
			u.EffectiveDate = DateTime.Today;
			Assert.True(u.IsEffective);
			u.EffectiveDate = DateTime.Today.AddDays(1);
			Assert.False(u.IsEffective);
			u.EffectiveDate = DateTime.Today.AddDays(-5);
			u.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.False(u.IsEffective);
		}

		[Fact]
		public void SetDataValueOfWrongTypeIsRefusedWith28011()
		{
			Direction d = NewDirection("NB", "North bound");
			// DESCRIPT takes text, so an integer is refused with 28011 and the Description set
			// earlier stays.
			Result r = d.SetDataValue("DESCRIPT", 42);
			Assert.False(r.IsSuccess);
			Assert.Equal(28011, r[0].Code);
			Assert.Equal("North bound", d.Description);
		}
	}
}
