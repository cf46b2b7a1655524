/*
 * Checks that Group.CreateGroup, given index 2 and count 3, makes a copy of the prefab named
 * Group-3 under the parent. The copy's offsets are zeroed, its Group index is 2 and its grid is
 * fixed at three columns.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GroupTests : EngineTest
{
	[Fact]
	public void CreateGroupMakesANumberedFixedColumnGridUnderTheParent()
	{
		GameObject prefab = new GameObject("LevelsGroup");
		prefab.AddComponent<RectTransform>().offsetMax = new Vector2(4, 4);
		prefab.AddComponent<Group>();
		prefab.AddComponent<GridLayoutGroup>();
		Transform parent = new GameObject("Groups").transform;

		GameObject group = Group.CreateGroup(prefab, parent, 2, 3);

		Assert.Equal("Group-3", group.name);
		Assert.Same(parent, group.transform.parent);
		Assert.Equal(Vector2.zero, group.GetComponent<RectTransform>().offsetMax);
		Assert.Equal(Vector2.zero, group.GetComponent<RectTransform>().offsetMin);
		Assert.Equal(2, group.GetComponent<Group>().Index);
		Assert.Equal(GridLayoutGroup.Constraint.FixedColumnCount, group.GetComponent<GridLayoutGroup>().constraint);
		Assert.Equal(3, group.GetComponent<GridLayoutGroup>().constraintCount);
		// The prefab got a 4,4 offset before the call, so this line shows that only the copy was
		// zeroed and the source was left alone.
		Assert.Equal(new Vector2(4, 4), prefab.GetComponent<RectTransform>().offsetMax);
	}
}
