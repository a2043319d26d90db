/*
 * Sets Image sprites from rows of the sprite table, loading them through Resources, and clears
 * them again.
 */
using com.bribevex.Common;
using UnityEngine;
using UnityEngine.UI;

namespace com.bribevex.SDK.UI
{
    /// <summary>
    /// 图片加载: a SpriteId is a row of the sprite table.
    /// </summary>
    public static class RSpriteLoader
    {
        public static void SetSprite(Image image, SpriteId spriteId, bool isNativeSize)
        {
            TableTemplateSprite spriteData = ManagerMediator.DataManager.GetTableData<TableTemplateSprite>((int)spriteId);
            if (null == image || null == spriteData)
            {
                return;
            }
            // The path joins the row's atlas resource path and sprite name; if Resources finds
            // nothing, image.sprite becomes null.
            image.sprite = Resources.Load<Sprite>(PathUtils.CombinePath(spriteData.AtlasResourcePath, spriteData.SpriteName));
        }

        public static void ReleaseAllSprites(Transform transform)
        {
            // This only drops references, inactive children included; nothing is unloaded here.
            foreach (Image image in transform.GetComponentsInChildren<Image>(true))
            {
                image.sprite = null;
            }
        }
    }
}
