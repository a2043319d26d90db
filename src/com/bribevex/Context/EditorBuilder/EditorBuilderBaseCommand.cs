/*
 * Base for editor-builder commands; it adds that context's model and signal manager to the
 * injections CommandBase supplies.
 */
namespace com.bribevex.Context.EditorBuilder
{
    public abstract class EditorBuilderBaseCommand : CommandBase
    {
        [Inject]
        public EditorBuilderModel Model { get; set; }

        [Inject]
        public EditorBuilderSignalManager SignalManager { get; set; }
    }
}
