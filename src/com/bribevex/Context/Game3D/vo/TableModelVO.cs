/*
 * Data record pairing a table id with its prefab path; resetTableModel matches on ID.
 */
namespace com.bribevex.Context.Game3D.vo
{
    public class TableModelVO
    {
        public int ID;
        public string PrefabPath;
        public TableModelVO(int theid, string thepath)
        {
            ID = theid;
            PrefabPath = thepath;
        }
    }
}
