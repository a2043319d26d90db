/*
 * Aims and fires the player's ball. While the pointer is held, the arrow's yaw follows the
 * pointer's screen offset from the arrow, clamped to ±80°, and on release a "castball" event
 * carries transform.forward. A row of dot children under arrowObject creeps forward each frame and
 * is cut off past the nearest dot that touches a wall or a settled ball, so the dotted line stops
 * at the first obstacle. An "initguide" event starts a tutorial mode that pulses the hand hint or
 * sweeps the arrow until the next press made while a ball is waiting. Update drives all of this
 * through the shared isDraging, haveGudie and guideFlag fields.
 */
using System.Collections;
using UnityEngine;
using com.bribevex.Common;
using com.bribevex.Context.Game3D;
using com.bribevex.Context.Game3D.responder;
using com.bribevex.Context.Game3D.constants;
using com.bribevex.Context.Game3D.manager;
using com.bribevex.Context.Game.Ball;
using DG.Tweening;

public class ArrowControl : MonoBehaviour
{
    public GameObject arrowObject;
    public GameObject ballContainer;
    public float speed = 5f;

    public GameObject handObj;
    public GameObject fingerObj;

    /// <summary>
    /// Set on press and cleared on release. While it is true, the arrow follows the pointer and the
    /// dots move.
    /// </summary>
    private bool isDraging = false;
    private Vector3 offect;

    private float baseX;
    private Vector3 oldMousePos;

    /// <summary>
    /// Screen position of the arrow's pivot, captured once per press; every aiming angle during
    /// that drag is measured from it.
    /// </summary>
    private Vector3 screenBallPos;
    private float rotatey = 0f;

    /// <summary>
    /// 0:不处理
    /// 1:新手引导第二次启动
    /// 2:首次新手引导启动
    /// 3:最后的手动引导
    /// </summary>
    private int guideFlag = 0;

    /// <summary>
    /// False only while a guide runs. initGuideHandler clears it, and the first press made while a
    /// ball is waiting sets it again, which ends the guide block in Update.
    /// </summary>
    private bool haveGudie = true;

    void Start()
    {
        initBalls();
        arrowObject.SetActive(false);
        baseX = Screen.width * 0.125f;

        // Paired with the removal in OnDestroy, so the singleton keeps no handler for a destroyed
        // component.
        Singleton<NResponder>.Instance.addEventListener("initguide", initGuideHandler);
    }

    void OnDestroy()
    {
        Singleton<NResponder>.Instance.removeEventListener("initguide", initGuideHandler);
    }

    /// <summary>
    /// Expects arr[0] to be an int flag and, when it is 1, arr[1] and arr[2] to be BallControl
    /// objects. Any other flag places the hand at a fixed spot, enlarges the finger hint and points
    /// the arrow straight ahead.
    /// </summary>
    private void initGuideHandler(ArrayList arr)
    {
        guideFlag = (int)arr[0];
        if(guideFlag == 1)
        {
            BallControl ball1 = arr[1] as BallControl;
            BallControl ball2 = arr[2] as BallControl;

            // The angle below aims the arrow along the line through both balls. Equal z values give
            // ±90°.
            float deltaX = ball1.gameObject.transform.position.x - ball2.gameObject.transform.position.x;
            float deltaZ = ball1.gameObject.transform.position.z - ball2.gameObject.transform.position.z;
            float z = (ball1.gameObject.transform.position.z + ball2.gameObject.transform.position.z) / 2;

            // The hand goes to fixed x and y at the midpoint z of the two balls.
            handObj.transform.position = new Vector3(0.19f,1.32f, z);
            fingerObj.transform.localScale = new Vector3(1f, 1f,1f);

            float angel = Mathf.Atan(deltaX / deltaZ) * 180f / 3.1415926f;
            transform.rotation = Quaternion.Euler(0, angel, 0);
        }
        else
        {
            handObj.transform.localPosition = new Vector3(0.19f,1.32f, -2.64f);
            fingerObj.transform.localScale = new Vector3(5f, 5f, 1f);
            transform.rotation = Quaternion.Euler(0, 0, 0);
        }

        haveGudie = false;
    }

    /// <summary>
    /// Creates 18 dots at local z -4, -3.5 … 4.5. moveBalls later wraps any dot reaching z 9 back
    /// to 0.
    /// </summary>
    void initBalls()
    {
        for (float i = -4; i < 5; i += 0.5f)
        {
            GameObject arrowBall = PrefabPool3DManager.createPrefab(Game3DConfig.arrowSpherePath);

            arrowBall.transform.localPosition = new Vector3(0, 0.1f, i);
            arrowBall.transform.parent = arrowObject.transform;
        }

    }

    void Update()
    {
        // A touch that begins over UI skips the whole frame, including dot movement, so tapping a
        // button never starts a drag.
        if (IsClickUI())
        {
            return;
        }

        moveBalls();
        // A press is ignored once the level is marked successful, or while a drag is already
        // active.
        if (Input.GetMouseButtonDown(0) && !isDraging && !Singleton<Game3DModelLocator>.Instance.isSuccess)
        {
            isDraging = true;

            //开始下一关新手浮标(新手引导完成后的第一个球碰到上一次的小球时出现)
            Singleton<BallSignalManager>.Instance.ViewSignalManager.BallSetPanelBeginnerGuidSignal.Dispatch(false);
            
            // A press while a ball is waiting ends any guide and shows the arrow in the new ball's
            // colour.
            if (Singleton<Game3DModelLocator>.Instance.waitBall != null)
            {
                haveGudie = true;
                activeArrow();

                handObj.SetActive(false);
            }

            Vector3 arrowPos = transform.position;
            screenBallPos = Camera.main.WorldToScreenPoint(arrowPos);
            // Only the press height is kept; x is the arrow's own, so the check below compares
            // heights alone.
            oldMousePos = new Vector3(screenBallPos.x, Input.mousePosition.y, 0);

            // Pressing below the arrow on screen grows the finger hint to 6 over 0.2 s, and
            // release shrinks it back to 1.
            if (oldMousePos.y < screenBallPos.y)
            {
                fingerObj.transform.DOScale(new Vector3(6, 6, 1), 0.2f);
            }
        }

        // Guide mode. The return below means release and aiming are not handled while it lasts; a
        // press that sets haveGudie above skips this block in the same frame.
        if (Singleton<Game3DModelLocator>.Instance.waitBall != null && haveGudie == false)
        {
            if (!arrowObject.active)
            {
                activeArrow();
            }

            if (guideFlag == 1)
            {
                // Scale moves 0.05 per frame and turns back once past 1.5 or below 0.5, e.g. 1.50
                // → 1.55 → flip → 1.50. Steps are per frame, not per second.
                scaleS += scaleOffset;

                if (scaleS > 1.5f)
                {
                    scaleOffset = -0.05f;
                }
                else if (scaleS < 0.5f)
                {
                    scaleOffset = 0.05f;
                }

                handObj.transform.localScale = new Vector3(scaleS, scaleS * 1.3f, 1f);
            }
            else
            {
                // Sweeps the yaw by 2° per frame. Because it turns back only after passing a
                // bound, it reaches 62° and -62°.
                rotatey += rotateoffset;
                if (rotatey > 60f)
                {
                    rotateoffset = -2f;
                }
                else if (rotatey < -60)
                {
                    rotateoffset = 2f;
                }

                transform.rotation = Quaternion.Euler(0, rotatey, 0);
            }

            return;
        }

        if (Input.GetMouseButtonUp(0) && isDraging)
        {
            // The counter lives in BallModel and counts every release. Reaching 10 resets it and
            // runs CheckRedPackage.
            Singleton<BallModel>.Instance.BallNums++;
            if (Singleton<BallModel>.Instance.BallNums >= 10)
            {
                Singleton<BallModel>.Instance.BallNums = 0;
                Singleton<BallModel>.Instance.CheckRedPackage();
            }

            isDraging = false;

            ArrayList list = new ArrayList();
            // The shot direction is the arrow's forward vector as aimed at the moment of release.
            list.Add(transform.forward);

            Singleton<NResponder>.Instance.dispatchEvent("castball", list);
            arrowObject.SetActive(false);

            fingerObj.transform.DOScale(new Vector3(1, 1, 1), 0.1f);
        }
        // Aiming runs on every held frame, including the press frame itself.
        if (Input.GetMouseButton(0))
        {
            if (!isDraging)
            {
                return;
            }

            Vector3 nowMousePos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, Input.mousePosition.z);
            float dx = nowMousePos.x - screenBallPos.x;
            float dy = nowMousePos.y - screenBallPos.y;

            // Atan gives the same angle for opposite offsets, so dragging below the ball aims away
            // from the pointer. The ±80° clamp also covers dy = 0 with dx not 0, where the ratio is infinite.
            float angel = Mathf.Atan(dx / dy) * 180f / 3.1415926f;
            if (angel < -80)
            {
                angel = -80;
            }
            if (angel > 80)
            {
                angel = 80;
            }

            transform.rotation = Quaternion.Euler(0, angel, 0);
        }
    }

    /// <summary>
    /// Colours every dot with newBallColor before showing them. Renderer.material gives each dot
    /// its own material copy.
    /// </summary>
    void activeArrow()
    {
        for (int i = 0; i < arrowObject.transform.childCount; i++)
        {
            GameObject dot = arrowObject.transform.GetChild(i).gameObject;
            dot.GetComponent<Renderer>().material.color = Singleton<Game3DModelLocator>.Instance.newBallColor;
        }


        arrowObject.SetActive(true);
    }

    private float rotateoffset = 2;

    private float scaleOffset = 0.05f;

    private float scaleS = 1;


    /// <summary>
    /// Dots advance only while dragging or during a guide. At 0.01 local z per frame, a dot takes
    /// 900 frames to cross from 0 to 9.
    /// </summary>
    void moveBalls()
    {
        if (isDraging || !haveGudie)
        {


            // minZ ends as the lowest z of a blocked dot. A value of 10 means none were blocked,
            // so every dot shows, since z stays below 9.
            float minZ = 10;
            for (int i = 0; i < arrowObject.transform.childCount; i++)
            {
                GameObject sphere = arrowObject.transform.GetChild(i).gameObject;
                float z = sphere.transform.localPosition.z + 0.01f;
                if (z >= 9)
                {
                    z = 0;
                }
                sphere.transform.localPosition = new Vector3(0f, 0.1f, z);
                // Blocking is tested on the dot's new position, after the move.
                if (isOutOfArea(sphere))
                {

                    if (minZ > z)
                    {
                        minZ = z;
                    }

                }


            }
            for (int i = 0; i < arrowObject.transform.childCount; i++)
            {
                GameObject sphere = arrowObject.transform.GetChild(i).gameObject;
                // A dot at exactly minZ stays visible, so the line ends on the blocking dot. For
                // example, a blocked dot at z 3.2 hides every dot beyond 3.2.
                if (sphere.transform.localPosition.z > minZ)
                {
                    //取消显示
                    sphere.transform.localScale = new Vector3(0, 0, 0);
                }
                else
                {
                    sphere.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
                }
            }

            if (Singleton<Game3DModelLocator>.Instance.waitBall != null && !arrowObject.active)
            {
                activeArrow();
            }
        }
    }

    /// <summary>
    /// A dot counts as blocked when its world x is at or past ±3.6, or when it lies within 0.8 ×
    /// localScale.x of any ballContainer child that is not a new ball.
    /// </summary>
    bool isOutOfArea(GameObject obj)
    {
        Vector3 objPos = obj.transform.position;

        //判断和墙距离
        if (objPos.x <= -3.6f || objPos.x >= 3.6f)
        {
            return true;
        }

        for (int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject ball = ballContainer.transform.GetChild(i).gameObject;
            // Every ballContainer child needs a BallControl for this lookup. New balls are
            // skipped, so they never cut the line.
            if (ball.GetComponent<BallControl>().isNewBall == false)
            {
                // Squared distances avoid a square root. A ball of scale 1 gives radius 0.8 and a
                // bound of 0.64.
                float radius = ball.transform.localScale.x * 0.8f;
                float radiusSquared = radius * radius;
                Vector3 ballPos = ball.transform.position;

                if ((objPos.x - ballPos.x) * (objPos.x - ballPos.x) + (objPos.y - ballPos.y) * (objPos.y - ballPos.y) + (objPos.z - ballPos.z) * (objPos.z - ballPos.z) < radiusSquared)
                {
                    return true;
                }
            }
            else
            {
                continue;
            }

        }

        return false;
    }

    /// <summary>
    /// Only the first touch counts, and only on the frame it begins. Mouse input and later touch
    /// phases always give false.
    /// </summary>
    bool IsClickUI()
    {
        bool overUI = false;
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                if (UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject(Input.GetTouch(0).fingerId))
                {
                    overUI = true;
                }
            }
        }
        return overUI;
    }
}
