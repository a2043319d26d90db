/*
 * Row type DataManager loads from Tables/TableTemplateSprite, indexed by the public Id field.
 */
using System;

namespace com.bribevex.Common
{
    /// <summary>
    /// 图片表，Id为SpriteId
    /// </summary>
    [Serializable]
    public class TableTemplateSprite
    {
        public int Id;
        public string SpriteName;           // 图片名
        public string AtlasResourcePath;    // 图集资源路径
    }
}
