/*
 * Checks SwitchItemInfo trees: a parent is On or Off when all its leaves agree and Unset when they
 * mix, and SwitchChanged compares the current state with one saved by SaveInitialState.
 */
using System;
using Fence.Engine.Entities;
using Xunit;

namespace Fence.Tests
{
	public class SwitchItemInfoTests
	{
		/// <summary>
		/// Root holds Group (id 1) with leaves A (2) and B (3), and leaf C (4).
		/// </summary>
		private static SwitchItemInfo Tree()
		{
			SwitchItemInfo root = new SwitchItemInfo(SwitchItemType.Messaging, "Root", "");
			SwitchItemInfo group = new SwitchItemInfo(1, "Group", root);
			root.Kids.Add(group);
			group.Kids.Add(new SwitchItemInfo(2, "A", group));
			group.Kids.Add(new SwitchItemInfo(3, "B", group));
			root.Kids.Add(new SwitchItemInfo(4, "C", root));
			return root;
		}

		[Fact]
		public void CheckingWithKidsSetsTheWholeBranchAndMixedLeavesGiveUnset()
		{
			SwitchItemInfo root = Tree();
			Assert.Equal(SwitchState.Off, root.State);
			Assert.False(root.HaveCheckedKids);

			root.CheckWithKids(true);
			Assert.Equal(SwitchState.On, root.State);
			Assert.True(root.FindById(3).IsChecked);
			Assert.False(root.HaveUncheckedKids);

			// Turning only B off makes Group and the root Unset. GetFullPath joins the titles from
			// the root with the given separator.
			root.FindById(3).Check(false);
			Assert.Equal(SwitchState.Unset, root.FindById(1).State);
			Assert.Equal(SwitchState.Unset, root.State);
			Assert.True(root.HaveCheckedKids);
			Assert.True(root.HaveUncheckedKids);
			Assert.Equal("Root/Group/B", root.FindById(3).GetFullPath("/"));
		}

		[Fact]
		public void SwitchChangedComparesWithTheSavedStateAndNeedsOne()
		{
			SwitchItemInfo root = new SwitchItemInfo(SwitchItemType.Social, "Social", "");
			// Reading SwitchChanged before SaveInitialState is expected to throw a plain
			// Exception.
			Assert.Throws<Exception>(() => root.SwitchChanged);

			root.Check(true);
			root.SaveInitialState();
			Assert.False(root.SwitchChanged);
			root.Check(false);
			Assert.True(root.SwitchChanged);
		}
	}
}
