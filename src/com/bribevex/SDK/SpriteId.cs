namespace com.bribevex.SDK
{
    /// <summary>
    /// 图片Id: the row of the sprite table.
    /// </summary>
    public enum SpriteId
    {
    }
}
