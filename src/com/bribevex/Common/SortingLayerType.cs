namespace com.bribevex.Common
{
    /// <summary>
    /// UI的Canvas层级，每层一个Canvas，Canvas的sortingLayerName是枚举名；
    /// SDKBelowUIIndex之下的层，弹出界面可以往上一层占位
    /// </summary>
    public enum SortingLayerType
    {
        MainUI,             // 主界面
        NormalUI,           // 普通界面
        PopUpUI,            // 弹出界面
        SDKBelowUIIndex,    // SDK界面之下的分界
        TopUI,              // 顶层：广播、提示
    }
}
