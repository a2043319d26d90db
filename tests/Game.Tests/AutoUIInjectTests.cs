/*
 * Checks that AutoInjectUI.TouchAutoInjectUI builds a view object over a GameObject tree by
 * filling its fields marked AutoUIInject. A path finds a descendant by name, a field without a
 * path uses its own name, and a Sprite field takes the sprite of the Image at its path. A path
 * with "?" and two numbers fills an array by index, a path that is not found leaves null and logs
 * an error naming the full path, and an EventTriggerListener field sends clicks on its object to
 * the view's OnClick.
 */
using System.Collections.Generic;
using com.bribevex.SDK;
using com.bribevex.SDK.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class AutoUIInjectTests
{
    public class Panel : AutoInjectUI
    {
        /// <summary>
        /// A two-part path: the Text on the child named Text under Title.
        /// </summary>
        [AutoUIInject("Title/Text")] public Text Title;
        [AutoUIInject] public Image Icon;
        /// <summary>
        /// The same path as Icon, but typed Sprite: the test expects the sprite already set on that
        /// Image, not a component.
        /// </summary>
        [AutoUIInject("Icon")] public Sprite IconSprite;
        /// <summary>
        /// Expects "?" to take each number from 0 to 1, so the array has two entries, for Item0 and
        /// Item1.
        /// </summary>
        [AutoUIInject("Item?", 0, 1)] public Text[] Items;
        [AutoUIInject("Missing")] public Text Missing;
        [AutoUIInject("Button")] public EventTriggerListener Button;

        public GameObject Clicked;

        /// <summary>
        /// Records which GameObject was clicked, so the test can check that the listener passes its
        /// own object.
        /// </summary>
        public override void OnClick(GameObject go, PointerEventData eventData)
        {
            Clicked = go;
        }
    }

    private static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        // worldPositionStays is false, so the child keeps its default local pose under the parent.
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    [Fact]
    public void FactoryFillsTheFieldsOfAView()
    {
        PlayerLoop.Reset();
        GameObject root = new GameObject("Panel");
        Text title = Child(Child(root, "Title"), "Text").AddComponent<Text>();
        Image icon = Child(root, "Icon").AddComponent<Image>();
        icon.sprite = new Sprite();
        Text item1 = Child(root, "Item1").AddComponent<Text>();
        // Item0 is created after Item1 and gets no Text, yet a non-null entry is expected for it.
        // Item1 must be the very component added, so entries go by name, not by child order.
        Child(root, "Item0");
        GameObject button = Child(root, "Button");
        List<string> errors = new List<string>();
        // Collects only Error-level messages, where the missing path is expected to be reported as
        // "Panel/Missing".
        Application.logMessageReceived += (condition, stackTrace, type) =>
        {
            if (LogType.Error == type) errors.Add(condition);
        };

        Panel panel = (Panel)AutoInjectUI.TouchAutoInjectUI(root, typeof(Panel));

        Assert.Same(title, panel.Title);
        Assert.Same(icon, panel.Icon);
        Assert.Same(icon.sprite, panel.IconSprite);
        Assert.Equal(2, panel.Items.Length);
        Assert.Same(item1, panel.Items[1]);
        Assert.NotNull(panel.Items[0]);
        Assert.Null(panel.Missing);
        Assert.Contains(errors, e => e.Contains("Panel/Missing"));

        // Null event data is enough; the listener must forward the click with the Button object.
        panel.Button.OnPointerClick(null);
        Assert.Same(button, panel.Clicked);
    }
}
