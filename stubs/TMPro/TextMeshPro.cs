// Stands in for TextMeshPro's TMPro.TextMeshPro, the 3D text component (the ball labels).
namespace TMPro
{
    public class TextMeshPro : TMP_Text
    {
    }
}
