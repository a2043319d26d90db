/*
 * Keeps a tree of red-point flags keyed by int id, built from InitRedPoint calls that name each
 * node's parent and children. Showing a node marks it and every ancestor as shown. Hiding a node
 * recomputes each ancestor from its children, and a node with children counts as shown if any leaf
 * under it is shown. All of this state lives in one dictionary on the singleton, so every caller
 * sees the same tree.
 */
using System.Collections.Generic;
using com.bribevex.Common;


namespace com.bribevex.Context.UI
{
    public class UIRedPointManager : Singleton<UIRedPointManager>
    {
        /// <summary>
        /// LastId is the parent id, SelfId the node's own id, and NodeIdList the child ids. Parent
        /// and child links are recorded separately, so callers must register both sides to keep
        /// them consistent.
        /// </summary>
        private class RedPoint
        {
            public int LastId;
            public int SelfId;
            public bool IsShow;
            public List<int> NodeIdList;
        }

        private readonly Dictionary<int, RedPoint> RedPointsDictionary = new Dictionary<int, RedPoint>();

        public void SetRedPoint(RedPointNameDefine.RedPointNameType id, bool show)
        {
            SetRedPoint((int)id,show);
        }

        public void SetRedPoint(int id, bool show)
        {
            // A missing id logs an error and changes nothing; InitRedPoint must register the id
            // first.
            RedPointsDictionary.TryGetValue(id, out RedPoint cur);
            if (cur != null)
            {
                // Returning when the flag is unchanged skips the walk up the tree.
                if (cur.IsShow == show)
                {
                    return;
                }
                cur.IsShow = show;
                if (show)
                {
                    SetRedPointShow(cur.SelfId);
                }
                else
                {
                    // Example: for tree 1→2→{3,4}, hiding 3 sets 2 to false only if 4 is also
                    // hidden, and then 1 is recomputed the same way.
                    RefreshRedPointUpward(cur.LastId);   
                }
            }
            else
            {
                LogManager.LogError("找不到红点Id = " + id);
            }
        }

        /// <summary>
        /// 根据Id从始到终设置为False
        /// 但是需要遍历全部节点
        /// 节点多的时候性能消耗比较大
        /// </summary>
        /// <param name="id"></param>
        public void SetAllRedPointFalseFromSelfId(int id)
        {
            RedPointsDictionary.TryGetValue(id, out RedPoint cur);
            if (cur != null)
            {
                // Returning early on a node that is already hidden also stops the descent, so
                // children under it are not visited.
                if (cur.IsShow == false)
                {
                    return;
                }
                cur.IsShow = false;
                // Every descendant is cleared first, so the upward refresh that follows finds no
                // shown leaf in this subtree.
                for (int i = 0; i < cur.NodeIdList.Count; i++)
                {
                    SetAllRedPointFalseFromSelfId(cur.NodeIdList[i]);
                }
                RefreshRedPointUpward(cur.LastId);
            }
        }

        /// <summary>
        /// Id是节点自身Id
        /// Node是子节点Id
        /// lastNode是父节点Id
        /// 可重复调用追加子节点，但是推荐调用一次
        /// 给外层的记录节点使用的
        /// nodeId表示该红点可点击所产生的红点
        /// lastNode表示该红点隐藏的时候，该红点要做出的联动效果
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nodeId"></param>
        /// <param name="lastNode"></param>
        public void InitRedPoint(int id,int nodeId,int lastNode)
        {
            RedPointsDictionary.TryGetValue(id, out RedPoint cur);
            if (cur != null)
            {
                // If the node already exists, lastNode is ignored and only a new positive child id
                // is added; a nodeId of zero or less means no child.
                if (nodeId > 0 && !cur.NodeIdList.Contains(nodeId))
                {
                    cur.NodeIdList.Add(nodeId);
                }
            }
            else
            {
                // A new node starts hidden with lastNode as its parent; a parent of zero or less
                // makes it a root for the upward show walk.
                var curNew = new RedPoint()
                {
                    LastId = lastNode,
                    SelfId = id,
                    IsShow = false,
                    NodeIdList = new List<int>(),
                };
                if (nodeId > 0)
                {
                    curNew.NodeIdList.Add(nodeId);
                }
                RedPointsDictionary.Add(id,curNew);
            }
        }

        /// <summary>
        /// 重置所有红点为隐藏
        /// </summary>
        public void Clear()
        {
            // Only flags are reset; the tree links stay, so no InitRedPoint calls are needed
            // again.
            foreach (var item in RedPointsDictionary)
            {
                item.Value.IsShow = false;
            }
        }
        
        /// <summary>
        /// 根据数据设置红点
        /// </summary>
        private void SetRedPointShow(int selfId)
        {
            RedPointsDictionary.TryGetValue(selfId, out RedPoint cur);
            if (cur != null)
            {
                cur.IsShow = true;
                // The walk stops at a LastId of zero or less; e.g. showing 3 in 1→2→3 marks 3, 2
                // and 1.
                if (cur.LastId > 0)
                {
                    SetRedPointShow(cur.LastId);
                }
            }
            else
            {
                 LogManager.LogError("找不到红点Id = " + selfId);
            }
        }
        /// <summary>
        /// 向上刷新节点状态
        /// </summary>
        private void RefreshRedPointUpward(int selfId)
        {
            RedPointsDictionary.TryGetValue(selfId, out RedPoint cur);
            if (cur != null)
            {
                // For a node with children, its stored flag is replaced by the state computed from
                // its leaves, not by its own earlier value.
                cur.IsShow = GetRedPointStateById(cur.SelfId);
                if (cur.LastId > 0)
                {
                    RefreshRedPointUpward(cur.LastId);
                }
            }
        }
        private bool GetRedPointStateById(int id)
        {
            RedPointsDictionary.TryGetValue(id, out RedPoint cur);
            if (cur != null)
            {
                // 有子节点
                if (cur.NodeIdList.Count > 0)
                {
                    // This descends to the leaves, so each refresh step costs a walk over the
                    // node's whole subtree.
                    for (int i = 0; i < cur.NodeIdList.Count; i++)
                    {
                        if (GetRedPointStateById(cur.NodeIdList[i]))
                        {
                            return true;
                        }
                    }

                    return false;
                }
                else
                {
                    // 没有子节点
                    return cur.IsShow;
                }
            }

            // An unregistered child id counts as hidden.
            return false;
        }
        
        /// <summary>
        /// 获取该红点的真实状态
        /// </summary>
        public bool GetShowOrHideRedPointByRedId(RedPointNameDefine.RedPointNameType selfId)
        {
            return GetShowOrHideRedPointByRedId((int)selfId);
        }
        
        /// <summary>
        /// 获取该红点的真实状态
        /// </summary>
        public bool GetShowOrHideRedPointByRedId(int selfId)
        {
            RedPointsDictionary.TryGetValue(selfId, out RedPoint cur);
            if (cur == null)
            {
                LogManager.LogError("找不到红点Id = " + selfId);
                return false;
            }

            // Returns the stored flag without recomputing it from the children.
            return cur.IsShow;
        }
        
        /// <summary>
        /// debug功能
        /// 递归检查所有显示的Id
        /// </summary>
        public void CheckRedPointIsTrueId(int selfId)
        {
            RedPointsDictionary.TryGetValue(selfId, out RedPoint cur);
            if (cur == null)
            {
                LogManager.LogError("找不到红点Id = " + selfId);
                return ;
            }

            if (cur.IsShow)
            {
                // Logged at error level so that shown ids stand out when debugging; it is not a
                // failure.
                LogManager.LogError("显示true的Id = " + selfId);
            }
            
            // 有子节点
            if (cur.NodeIdList.Count > 0)
            {
                for (int i = 0; i < cur.NodeIdList.Count; i++)
                {
                    CheckRedPointIsTrueId(cur.NodeIdList[i]);
                }
            }
        }
    }
}
