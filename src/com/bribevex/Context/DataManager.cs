/*
 * Lazily loads tables per row type and caches them. GetTable reads Resources/Tables/<type name>
 * the first time a type is asked for, parses it and indexes every row twice: by its Id field and
 * by its position in the file. Every public lookup goes through GetTable, so the first call for a
 * type pays the load. Configs are separate and load only through Load.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using com.bribevex.Common;
using UnityEngine;

namespace com.bribevex.Context
{
    /// <summary>
    /// 数据管理：配置和表格。表格在Resources/Tables/类名.json，是一个行数组，每行有Id，第一次使用时读取
    /// </summary>
    public class DataManager
    {
        public const string TablesResourcePath = "Tables";

        [Serializable]
        private class TableRows<T>
        {
            public T[] Rows;
        }

        private class Table
        {
            /// <summary>
            /// Lines keeps file order for lookups by line; Rows maps each Id to the same row
            /// object.
            /// </summary>
            public readonly List<object> Lines = new List<object>();
            public readonly Dictionary<int, object> Rows = new Dictionary<int, object>();
        }

        private readonly Dictionary<Type, Table> _tables = new Dictionary<Type, Table>();

        public ConfigManager ConfigManager { get; private set; }

        public DataManager()
        {
            ConfigManager = new ConfigManager();
        }

        public void Load()
        {
            ConfigManager.Load();
        }

        /// <summary>
        /// 没有这一行时返回null
        /// </summary>
        public T GetTableData<T>(int id) where T : class
        {
            object row;
            return GetTable<T>().Rows.TryGetValue(id, out row) ? (T)row : null;
        }

        public bool IsTableContainsRow<T>(int id) where T : class
        {
            return GetTable<T>().Rows.ContainsKey(id);
        }

        public int GetTableRowCount<T>() where T : class
        {
            return GetTable<T>().Lines.Count;
        }

        /// <summary>
        /// 按文件中的行号取，越界时返回null
        /// </summary>
        public T GetTableDataByLine<T>(int line) where T : class
        {
            List<object> lines = GetTable<T>().Lines;
            return line >= 0 && line < lines.Count ? (T)lines[line] : null;
        }

        private Table GetTable<T>() where T : class
        {
            Table table;
            // A table stays cached even when its file was missing, so the error is logged once and
            // later lookups return null or 0.
            if (_tables.TryGetValue(typeof(T), out table))
            {
                return table;
            }

            table = new Table();
            // The table is cached before reading, so a missing file leaves an empty table in the
            // cache.
            _tables.Add(typeof(T), table);
            string resourcePath = PathUtils.CombinePath(TablesResourcePath, typeof(T).Name);
            TextAsset textAsset = Resources.Load<TextAsset>(resourcePath);
            if (null == textAsset)
            {
                LogManager.LogError("找不到表格 ", resourcePath);
                return table;
            }

            // JsonUtility不能直接读数组，包一层再读
            TableRows<T> tableRows = JsonUtility.FromJson<TableRows<T>>("{\"Rows\":" + textAsset.text + "}");
            // T must have a public int field named Id. Ids must be unique, because a duplicate
            // makes Dictionary.Add throw.
            FieldInfo idField = typeof(T).GetField("Id");
            foreach (T row in tableRows.Rows)
            {
                table.Rows.Add((int)idField.GetValue(row), row);
                table.Lines.Add(row);
            }
            return table;
        }
    }
}
