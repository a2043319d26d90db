
/*
 * Data record for a ball skin: id, type, prefab path and texture path. Game3DModelLocator compares
 * Type against TYPE_MODEL and loads textures only for model-type skins.
 */
namespace com.bribevex.Context.Game3D.vo
{
    public class BallSkinVO
    {
        public static int TYPE_DEFAULT = 1;
        public static int TYPE_MODEL = 2;
        public BallSkinVO(int theid, int thetype, string theprefabpath, string thetexturepath)
        {
            ID = theid;
            Type = thetype;
            PrefabPath = theprefabpath;
            TexturePath = thetexturepath;
        }
        public int ID;
        public int Type;
        public string PrefabPath;
        public string TexturePath;
    }
}
