/*
 * Base for editor-builder UI mediators; it injects that context's model and signal manager on top
 * of what UIMediator provides.
 */
namespace com.bribevex.Context.EditorBuilder
{
    public abstract class EditorBuilderBaseUIMediator : UIMediator
    {
   
        [Inject]
        public EditorBuilderModel Model { get; set; }

        [Inject]
        public EditorBuilderSignalManager SignalManager { get; set; }

   

     
    }
}
