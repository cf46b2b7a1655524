/*
 * Builds one UI group for level entries by instantiating a prefab under a parent, then setting its
 * name, rect, index and grid columns; the prefab needs RectTransform, Group and GridLayoutGroup
 * components, or the GetComponent calls fail.
 */
using UnityEngine;

public class Group : MonoBehaviour {
	#region Public fields

	public int Index;
	#endregion

	#region Public methods

	public static GameObject CreateGroup(GameObject levelsGroupPrefab, Transform groupsParent, int groupIndex, int columnsPerGroup) {
		GameObject newGroup = GameObject.Instantiate(levelsGroupPrefab, Vector3.zero, Quaternion.identity);
		newGroup.transform.SetParent(groupsParent);
		newGroup.name = "Group-" + CommonUtil.IntToString(groupIndex + 1);
		newGroup.transform.localScale = Vector3.one;

		// Zero offsets make the group fill its parent's anchor area.
		newGroup.GetComponent<RectTransform>().offsetMax = Vector2.zero;
		newGroup.GetComponent<RectTransform>().offsetMin = Vector2.zero;

		newGroup.GetComponent<Group>().Index = groupIndex;
		// A fixed column count makes the grid wrap entries into rows, for example four entries per
		// row when columnsPerGroup is 4.
		newGroup.GetComponent<UnityEngine.UI.GridLayoutGroup>().constraint = UnityEngine.UI.GridLayoutGroup.Constraint.FixedColumnCount;
		newGroup.GetComponent<UnityEngine.UI.GridLayoutGroup>().constraintCount = columnsPerGroup;

		return newGroup;
	}
	#endregion
}
