// Stands in for DOTween's DG.Tweening.RotateMode (the one mode the game uses).
namespace DG.Tweening
{
    public enum RotateMode
    {
        LocalAxisAdd,
    }
}
