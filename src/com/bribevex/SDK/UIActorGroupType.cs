namespace com.bribevex.SDK
{
    /// <summary>
    /// 动效组类型, the slot of UIView.UIActorGroups.
    /// </summary>
    public enum UIActorGroupType
    {
        Default,
    }
}
