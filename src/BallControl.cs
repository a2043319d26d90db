/*
 * Drives one numbered ball in a merge game. Each frame it keeps a label floating above the ball
 * and facing the camera, keeps a shadow under it, and optionally bobs it. On a collision with
 * another settled ball it either raises a bomb event or merges the two. A merge updates score and
 * progress, clears both buffs and dispatches "removeball" with a packed list. setValue derives the
 * label, scale and look from the value, and DelayCall finishes its scale tween.
 */
using com.bribevex.ChannelSDK;
using com.bribevex.Common;
using com.bribevex.Context.Game.Ball;
using com.bribevex.Context.Game3D;
using com.bribevex.Context.Game3D.constants;
using com.bribevex.Context.Game3D.manager;
using com.bribevex.Context.Game3D.responder;
using DG.Tweening;
using System;
using System.Collections;
using UnityEngine;
using static com.bribevex.ManagerMediator;

public class BallControl : MonoBehaviour
{
    public GameObject textObject;
    public int value;
    public GameObject ModelObj;
    public GameObject shadowObj;
    public bool IsDescBall = false;
    private float radian = 0;
    private float perRadian = 0.08f;
    private float radius = 0.15f;

    private Vector3 oldPos;

    public bool isMoving;
    public bool isNewBall;
    public bool haveColid;

    //特殊球类型
    public BallType ballType;
    public BallBuffType buffType = BallBuffType.empty;
    public GameObject buffEffect = null;
    /// <summary>
    /// Returns true only when the buff actually changed. Asking for the current type returns false.
    /// Empty destroys any effect and clears the buff. A ball already holding a buff refuses a
    /// different one, so red followed by star returns false and red stays.
    /// </summary>
    public bool setBuff(BallBuffType type)
    {
        if (buffType == type)
        {
            return false;
        }
        if (type == BallBuffType.empty)
        {
            if (this.buffEffect != null)
            {
                Destroy(this.buffEffect);
                this.buffEffect = null;
            }
            this.buffType = type;
            return true;
        }
        if (this.buffType != BallBuffType.empty)
        {
            return false;
        }
        this.buffType = type;
        if (this.buffType == BallBuffType.red)
        {
            this.buffEffect = PrefabPool3DManager.createPrefab(Game3DConfig.prefabEffectRed);
        }else if(this.buffType == BallBuffType.star)
        {
            this.buffEffect = PrefabPool3DManager.createPrefab(Game3DConfig.prefabEffectStar);
        }
        if(buffEffect!=null)
        {
            this.buffEffect.transform.parent = this.transform;
            this.buffEffect.transform.localPosition = new Vector3(0, 0, 0);
            // The shape module is a struct, but it writes through to the particle system. Sizing
            // it from toScale wraps the effect around the ball, e.g. toScale 1 gives radius 1.05.
            var sm = buffEffect.GetComponent<ParticleSystem>().shape;
            sm.radius = toScale + 0.05f;
            buffEffect.GetComponent<ParticleSystem>().Play();
        }
        return true;
    }

    /// <summary>
    /// Target uniform scale set by setValue. It stays 1 until then and feeds the label offset, the
    /// buff radius and the shadow scale.
    /// </summary>
    private float toScale = 1;
    // Use this for initialization
    void Start()
    {
        // Base point for the IsDescBall bobbing; the bob always oscillates around the position the
        // ball had at Start.
        this.oldPos = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        if (textObject != null)
        {
            //跟随摄像机旋转
            Vector3 pos = this.transform.position;
            Vector3 cameraPos = Camera.main.transform.position;
            // Lifts the label by 0.6×toScale and slides it along the ray toward the camera. With
            // the ball at the origin, the camera at (0,10,-10) and toScale 1, this gives offSet
            // 0.6, zLen -0.6 and the label at (0,0.6,-0.6).
            float offSet = this.toScale * 0.6f;
            float offsetY = pos.y + offSet;
            float xLen = offSet * (cameraPos.x - pos.x) / (cameraPos.y - pos.y);
            float zLen = offSet * (cameraPos.z - pos.z) / (cameraPos.y - pos.y);

            float offsetX = pos.x + xLen;
            float offsetZ = pos.z + zLen;
            this.textObject.transform.position = new Vector3(offsetX, offsetY, offsetZ);

            this.textObject.transform.rotation = Camera.main.transform.rotation;
        }

        Rigidbody rg = GetComponent<Rigidbody>();

        if(shadowObj!=null)
        {
            shadowObj.transform.position = new Vector3(this.transform.position.x, shadowObj.transform.position.y, this.transform.position.z);
        }
        
        // A body that is awake and crawling (speed under 0.05 but not zero) past z -3.3 counts as
        // stopped. The fall-off check below y -2 runs only when that first test fails, and
        // destroys the ball.
        if (!rg.IsSleeping() && rg.velocity.magnitude < 0.05f && rg.velocity.magnitude != 0 &&
            this.transform.position.z > -3.3F)
        {
            this.isMoving = false;
        }
        else if (this.transform.position.y < -2.0F)
        {
            Destroy(this.gameObject);
        }

        if (IsDescBall)
        {
            // radian grows 0.08 per frame, so one bob cycle takes about 78 frames and moves y by
            // up to ±0.15 around oldPos, overriding physics each frame.
            radian += perRadian;
            float offsetY = Mathf.Sin(radian) * radius;

            this.transform.position = this.oldPos + new Vector3(0, offsetY, 0);
        }

    }

    public void setShadowObj(GameObject obj)
    {
        this.shadowObj = obj;
        // The shadow takes the ball's x scale on every axis and keeps its own height, moving only
        // in x and z.
        this.shadowObj.transform.localScale = new Vector3(this.transform.localScale.x, this.transform.localScale.x, this.transform.localScale.x);
        this.shadowObj.transform.position = new Vector3(this.transform.position.x, shadowObj.transform.position.y, this.transform.position.z);
    }

    private void OnCollisionEnter(Collision collision)
    {
        // Impact sound plays only above a relative speed of 2 and never for the two CubeBreak
        // objects. A TableSide tag selects the alternate clip.
        if (Math.Abs(collision.relativeVelocity.magnitude) > 2.0f )
        {

            if (string.Equals("CubeBreak (1)", collision.gameObject.name) == false &&
                string.Equals("CubeBreak", collision.gameObject.name) == false)
            {
                if (string.Equals("TableSide", collision.collider.tag))
                {
                    
                    AudioManager.PlayAudio(AudioId.Collide1);
                }
                else
                {
                    AudioManager.PlayAudio(AudioId.Collide);
                }
            }
        }

        // Other balls are recognised by name substring, and they must also carry a BallControl
        // below.
        if (collision.gameObject.name.Contains("Ball") ||
            collision.gameObject.name.Contains("Sphere") ||
            collision.gameObject.name.Contains("BombBall"))
        {

            BallControl targetControl = collision.gameObject.GetComponent<BallControl>();
            // 新球跳过碰撞
            if (targetControl == null || targetControl.isNewBall || this.isNewBall)
            {
                return;
            }

            //爆炸球于炸弹的碰撞
            if (this.ballType == BallType.bomb)
            {
                // The list order is bomb, struck ball, bomb buff. The return means a bomb ball
                // never merges.
                ArrayList data = new ArrayList();
                data.Add(this.gameObject);
                data.Add(collision.gameObject);
                data.Add(this.buffType);
                Singleton<NResponder>.Instance.dispatchEvent("playbombball", data);
                AudioManager.PlayAudio(AudioId.Boom);
                AllSDKManager.Vibrate();
                return;
            }

            //同色相融合
            if (targetControl.value == this.value ||
                this.ballType == BallType.color || targetControl.ballType == BallType.color)
            {
                ArrayList data = new ArrayList();
                if (this.ballType == BallType.color)
                {
                    if (targetControl.value > 1)
                    {
                        Singleton<BallModel>.Instance.SaveScore(targetControl.value-1);
                    }
                    targetControl.setValue(targetControl.value);
                    data.Add(this.gameObject);
                }
                else
                {
                    if (this.value > 1)
                    {
                        Singleton<BallModel>.Instance.SaveScore(this.value - 1);
                    }
                    this.setValue(this.value + 1);
                    data.Add(collision.gameObject);
                }
                
                //y坐标取其中较高的，两个方向各抬高一倍
                var midPos = new Vector3();
                midPos.x = (collision.gameObject.transform.position.x + this.transform.position.x) / 2;
                midPos.z = (collision.gameObject.transform.position.z + this.transform.position.z) / 2;
                // For example, heights of 0.5 and 0.8 give a midPos.y of 1.6.
                midPos.y = collision.gameObject.transform.position.y < this.transform.position.y ? this.transform.position.y : collision.gameObject.transform.position.y ;
                midPos.y *= 2;
                data.Add(midPos);
                //数据顺序不能变，doMerge里用了假定
                //自己的并到新球上
                data.Add(this.buffType);
                this.setBuff(BallBuffType.empty);
                data.Add(targetControl.buffType);
                targetControl.setBuff(BallBuffType.empty);


                AudioManager.PlayAudio(AudioId.Combine);
                Rigidbody targetBody = collision.gameObject.GetComponent<Rigidbody>();
                // A merge into a kinematic ball makes this ball kinematic and parks it at
                // (0,0.8,6). Otherwise, reaching the level's value flags success and dispatches
                // "gamesuccess".
                if (targetBody.isKinematic)
                {
                    this.gameObject.GetComponent<Rigidbody>().isKinematic = true;
                    this.transform.position = new Vector3(0f, 0.8f, 6);
                }
                else
                {
                    if (this.value == Singleton<Game3DModelLocator>.Instance.level)
                    {
                        Singleton<BallModel>.Instance.IsSuccess = true;
                        ArrayList sign = new ArrayList();
                        sign.Add(this.gameObject);
                        Singleton<NResponder>.Instance.dispatchEvent("gamesuccess", sign);
                    }
                }

                Singleton<NResponder>.Instance.dispatchEvent("removeball", data);
                // Progress is pre-incremented and saved only while the game is not yet won.
                if (!Singleton<BallModel>.Instance.IsSuccess)
                    Singleton<BallModel>.Instance.SavePrgress(++Singleton<BallModel>.Instance.Progress);
            }
        }
    }
    public void reset()
    {
        // Marks the ball as new, so its collisions skip merging and its next setValue records its
        // color as newBallColor.
        this.isNewBall = true;
    }

    private void OnCollisionExit(Collision collision)
    {
    }

    private void OnCollisionStay(Collision collision)
    {
    }

    /// <summary>
    /// Values below numberFrom are raised to it. The label text comes from getNameByValue and works
    /// with either TextMeshPro or a UI Text fallback. Text lengths 1–4 map to font sizes 50, 40, 35
    /// and 28, and longer text keeps the current size.
    /// </summary>
    public void setValue(int thevalue, bool needscale = true)
    {
        this.value = thevalue;
        if (this.value < Singleton<Game3DModelLocator>.Instance.numberFrom)
        {
            this.value = Singleton<Game3DModelLocator>.Instance.numberFrom;
        }
        string text = Singleton<Game3DModelLocator>.Instance.getNameByValue(this.value);


        int textCount = text.Length;
        var textObj = textObject.GetComponent<TMPro.TextMeshPro>();
        if(textObj == null)
        {
            var txt = textObject.GetComponent<UnityEngine.UI.Text>();
            txt.text = text;
            switch (textCount)
            {
                case 1:
                    txt.fontSize = 50;
                    break;
                case 2:
                    txt.fontSize = 40;
                    break;
                case 3:
                    txt.fontSize = 35;
                    break;
                case 4:
                    txt.fontSize = 28;
                    break;
                default:
                    break;
            }
        }
        else
        {
            textObj.text = text;
            switch (textCount)
            {
                case 1:
                    textObj.fontSize = 50;
                    break;
                case 2:
                    textObj.fontSize = 40;
                    break;
                case 3:
                    textObj.fontSize = 35;
                    break;
                case 4:
                    textObj.fontSize = 28;
                    break;
                default:
                    break;
            }
        }
        
        // The scale index starts at 0 for numberFrom, while color and texture cycle every 10
        // values. For example, value 13 uses entry 3 of both. Stored colors use 0–255 and are
        // divided down to 0–1.
        toScale = Game3DConfig.ballScales[this.value - Singleton<Game3DModelLocator>.Instance.numberFrom];
        Color tmpBallColor = Game3DConfig.colors[this.value % 10];

        Color ballColor = new Color(tmpBallColor.r / 255.0f, tmpBallColor.g / 255.0f, tmpBallColor.b / 255.0f);

        if(this.isNewBall)
        {
            Singleton<Game3DModelLocator>.Instance.newBallColor = ballColor;
        }

        // Without a ModelObj the ball's own material is tinted; with one, only the model's texture
        // is swapped.
        if (ModelObj == null)
        {
            this.gameObject.GetComponent<Renderer>().material.color = ballColor;
        }
        else
        {
            ModelObj.GetComponent<Renderer>().material.mainTexture = Game3DConfig.ballTextures[this.value % 10];
        }

        // needscale overshoots to 1.2×toScale over 0.1 s, and DelayCall then settles it back. Only
        // that path also resizes the shadow.
        if (needscale)
        {
            float actualScale = toScale * 1.2f;
            transform.DOScale(new Vector3(actualScale, actualScale, actualScale), 0.1f);
            StartCoroutine(DelayCall());
        }
        else
        {
            transform.localScale = new Vector3(toScale, toScale,toScale);
            
        }
    }

    /// <summary>
    /// Waits for the overshoot tween to end, then tweens back to toScale over 0.1 s and snaps the
    /// shadow to the same scale.
    /// </summary>
    IEnumerator DelayCall()
    {
        yield return new WaitForSeconds(0.1f);
        transform.DOScale(new Vector3(toScale, toScale,toScale), 0.1f);
        if(this.shadowObj)
        {
            shadowObj.transform.localScale = new Vector3(toScale, toScale, toScale);
        }
    }
}
