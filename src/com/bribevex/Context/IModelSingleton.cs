/*
 * Implementers receive Tick with the elapsed time in seconds.
 */
namespace com.bribevex.Context
{
    /// <summary>
    /// 随上下文启动、每帧Tick的模型
    /// </summary>
    public interface IModelSingleton
    {
        void Tick(float deltaTimeInSecond);
    }
}
