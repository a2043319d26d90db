/*
 * Builds the whole playable scene in code instead of loading it from an asset. Load creates
 * objects top to bottom and returns the two controls it wired. Child parents and places every
 * sub-object, Side adds the tagged wall colliders, and Partical adds a particle object that starts
 * inactive. The BallContainer made for Game3DControl is handed to ArrowControl as well, so both
 * controls hold the same object. For that reason the Game3D block must run before the arrow block.
 */
using UnityEngine;

/// <summary>
/// The game's scene as the Unity player loads it: the camera, the 3D game object with Game3DControl
/// and its child objects wired to its fields, the static table colliders, the arrow, the object named
/// AllSDKCallBack that the native layer sends to, and the entrance object.
/// </summary>
public class Scene
{
    public Game3DControl Game3D;
    public ArrowControl Arrow;

    /// <summary>
    /// Every call creates a fresh, separate set of root objects; nothing is looked up or reused
    /// from an earlier call.
    /// </summary>
    public static Scene Load()
    {
        Scene scene = new Scene();

        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        // From y 11, z -12 and tilted down 42 degrees, the camera looks at the table from the
        // launch (negative z) end.
        camera.transform.position = new Vector3(0f, 11f, -12f);
        camera.transform.rotation = Quaternion.Euler(42f, 0f, 0f);

        // Table top at y 0, walls at x ±3.6 and z ±5.5; the cover is the launch area's floor plate.
        GameObject game3D = new GameObject("Game3D");
        // The centre is at y -0.5 and the height is 1, so the top face sits at -0.5 + 0.5 = 0;
        // width 7.2 spans x -3.6 to 3.6.
        GameObject ground = Child(game3D, "Ground", new Vector3(0f, -0.5f, 0f));
        ground.AddComponent<BoxCollider>().size = new Vector3(7.2f, 1f, 11f);
        // With centre x -3.85 and thickness 0.5, the inner face lands at -3.85 + 0.25 = -3.6,
        // flush with the ground's edge.
        Side(game3D, "SideLeft", new Vector3(-3.85f, 0.5f, 0f), new Vector3(0.5f, 3f, 12f));
        Side(game3D, "SideRight", new Vector3(3.85f, 0.5f, 0f), new Vector3(0.5f, 3f, 12f));
        // Its inner face is at 5.75 - 0.25 = 5.5. The 8.2 width reaches the side walls' outer
        // faces at x ±4.1.
        Side(game3D, "SideBack", new Vector3(0f, 0.5f, 5.75f), new Vector3(8.2f, 3f, 0.5f));
        Side(game3D, "SideFront", new Vector3(0f, 0.5f, -5.75f), new Vector3(8.2f, 3f, 0.5f));
        // With depth 2.2 around z -4.4, the plate covers z -5.5 to -3.3; height 0.1 around y 0.05
        // puts its top at y 0.1.
        GameObject cover = Child(game3D, "Cover", new Vector3(0f, 0.05f, -4.4f));
        cover.AddComponent<BoxCollider>().size = new Vector3(7.2f, 0.1f, 2.2f);
        cover.AddComponent<CoverControl>();

        GameObject table = Child(game3D, "Table", Vector3.zero);
        GameObject particals = Child(game3D, "Particals", Vector3.zero);
        // Any Awake of Game3DControl runs inside AddComponent, before the fields below are set; by
        // Start they are all filled.
        Game3DControl control = game3D.AddComponent<Game3DControl>();
        control.coverObject = cover;
        control.tableObject = table;
        // TableContainer hangs under Table rather than directly under Game3D, so it moves with the
        // table object.
        control.tableContainer = Child(table, "TableContainer", Vector3.zero);
        control.ballContainer = Child(game3D, "BallContainer", Vector3.zero);
        control.shadowContainer = Child(game3D, "ShadowContainer", Vector3.zero);
        control.paticalContainer = particals;
        // The point (0, 1, 6) lies past the back wall's inner face at z 5.5.
        control.destParticalObject = Partical(particals, "DestPartical", new Vector3(0f, 1f, 6f));
        control.bombParticalObject = Partical(particals, "BombPartical", Vector3.zero);
        control.particalRed = Partical(particals, "RedPartical", Vector3.zero);
        control.particalStar = Partical(particals, "StarPartical", Vector3.zero);
        control.BGobiect = Child(game3D, "BG", new Vector3(0f, -1f, 0f));
        control.BGobiect.AddComponent<Renderer>();
        scene.Game3D = control;

        // Arrow is a root object, not under Game3D; z -4.2 lies inside the cover's span, and y 0.1
        // is the cover's top.
        GameObject arrow = new GameObject("Arrow");
        arrow.transform.position = new Vector3(0f, 0.1f, -4.2f);
        GameObject hand = Child(arrow, "Hand", Vector3.zero);
        ArrowControl arrowControl = arrow.AddComponent<ArrowControl>();
        arrowControl.arrowObject = Child(arrow, "Dots", Vector3.zero);
        // This is the same BallContainer object the Game3D control holds, not a copy.
        arrowControl.ballContainer = control.ballContainer;
        arrowControl.handObj = hand;
        arrowControl.fingerObj = Child(hand, "Finger", Vector3.zero);
        scene.Arrow = arrowControl;

        new GameObject("AllSDKCallBack").AddComponent<AllSDKCallBack>();

        // GameEntrance is added last, so its Awake, which runs as it is added, finds every other
        // object above already created.
        new GameObject("GameEntrance").AddComponent<GameEntrance>();
        return scene;
    }

    /// <summary>
    /// Assigning transform.parent keeps the world position, so localPosition is set after it to
    /// place the object relative to the parent.
    /// </summary>
    static GameObject Child(GameObject parent, string name, Vector3 localPosition)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        go.transform.localPosition = localPosition;
        return go;
    }

    /// <summary>
    /// The position is local to the parent; every wall gets the TableSide tag plus a box of the
    /// given size.
    /// </summary>
    static void Side(GameObject parent, string name, Vector3 position, Vector3 size)
    {
        GameObject side = Child(parent, name, position);
        side.tag = "TableSide";
        side.AddComponent<BoxCollider>().size = size;
    }

    /// <summary>
    /// The object is deactivated right after the particle system is added, so nothing plays until
    /// something activates it.
    /// </summary>
    static GameObject Partical(GameObject parent, string name, Vector3 position)
    {
        GameObject partical = Child(parent, name, position);
        partical.AddComponent<ParticleSystem>();
        partical.SetActive(false);
        return partical;
    }
}
