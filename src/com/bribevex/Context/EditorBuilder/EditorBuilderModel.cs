/*
 * Singleton model for the editor-builder context, holding its own set of model singletons,
 * separate from ContextUtils' set.
 */
using Wintellect.PowerCollections;
using com.bribevex.Common;

namespace com.bribevex.Context.EditorBuilder
{
    public class EditorBuilderModel : Singleton<EditorBuilderModel>
    {
        public Set<IModelSingleton> AllModelSingletons = new Set<IModelSingleton>();
    }
}
