using UnityEngine;

/// <summary>
/// How should clouds move on the x axis?
/// </summary>
public enum eCloudFlowBehavior
{
    /// <summary>
    /// Switch directions left to right or right to left
    /// </summary>
    SwitchLeftRight,

    /// <summary>
    /// Move the same direction track to track
    /// </summary>
    FlowTheSameWay
}
