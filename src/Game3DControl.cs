/*
 * Runs the 3D ball-merging table scene: it reacts to string-keyed events registered with
 * NResponder in Start, spawning, throwing, bombing and removing balls under ballContainer, and
 * saving the placed balls into BallModel.Instance.BallDatas so a later InitGame can rebuild them.
 * One waiting ball at a time sits ready to throw, and most handlers check waitBall,
 * colorRandomBall, bombBall and currentWaitBall before making another. A self-repeating one-second
 * check saves the table once balls stop moving. On "gamesuccess" a coroutine runs a timed sequence
 * that sinks the winning ball, flips the table, advances the level and brings in a new waiting
 * ball.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using com.bribevex.Common;
using static com.bribevex.ManagerMediator;
using com.bribevex.ChannelSDK;
using com.bribevex.Context.Game.Ball;
using com.bribevex.Context.Game3D;
using com.bribevex.Context.Game3D.constants;
using com.bribevex.Context.Game3D.responder;
using com.bribevex.Context.Game3D.manager;

public class Game3DControl : MonoBehaviour {
	/// <summary>
	/// coverObject is shown when a ball is thrown and again at the end of the success sequence, and
	/// hidden once the table settles or when success starts.
	/// </summary>
	public GameObject coverObject;
	public GameObject tableObject;
	public GameObject ballContainer;
	public GameObject tableContainer;
    public GameObject shadowContainer;

    /// <summary>
    /// destParticalObject plays when the target ball sinks, bombParticalObject is the single bomb
    /// effect reused by every explosion, and particalRed and particalStar are moved onto the
    /// rewarded ball before playing.
    /// </summary>
    public GameObject destParticalObject;
    public GameObject bombParticalObject;
    public GameObject paticalContainer;
    public GameObject particalRed;// 红包buff动画展示
    public GameObject particalStar; //星星展示
    public GameObject BGobiect;



    /// <summary>
    /// The ball most recently thrown; only doCastBall assigns it.
    /// </summary>
    private GameObject currentBall;
	/// <summary>
	/// The normal waiting ball made by createNewBall; while it is set, createNewBall returns
	/// without making another.
	/// </summary>
	private GameObject waitBall;
	//右侧小球
	private GameObject descBall;

    /// <summary>
    /// Pool of up to ten merge effects handed out by getEffectObject; it is allocated in InitGame,
    /// so getEffectObject needs InitGame to have run.
    /// </summary>
    private GameObject[] particalObjectArr;

    /// <summary>
    /// Special waiting balls from the color and bomb items; while either is set, neither item
    /// handler nor createNewBall spawns another waiting ball.
    /// </summary>
    private GameObject colorRandomBall;
    private GameObject bombBall;

    /// <summary>
    /// Set at the very end of InitGame; until then SetTableDatas returns early, so the saved ball
    /// list is not cleared before createOldDatas reads it.
    /// </summary>
    private bool HaveInit = false;

    /// <summary>
    /// Cached kinematic state of the placed balls, so setBallKinematic can skip the loop when
    /// nothing changes.
    /// </summary>
    private bool IsBallKinematic = false;

	/// <summary>
	/// The ball doCastBall will throw, whatever its kind; it is cleared on the throw so a flying
	/// ball is never thrown or replaced again.
	/// </summary>
	private GameObject currentWaitBall;
    private GameObject currentTable;

    /// <summary>
    /// Used by SaveTableData: haveSaveTable drops to false while balls move and returns to true
    /// once a still table is saved, and saveFlagCount counts moving checks to force a periodic
    /// save.
    /// </summary>
    private bool haveSaveTable = true;
    private int saveFlagCount = 0;


    //成功的那个球
    private GameObject successBall;
    //顺带记录下摄像机的位置
    private Vector3 oldCameraPos;

    /// <summary>
    /// Registers every event handler, fits the camera field of view to the screen, then starts the
    /// SaveTableData loop.
    /// </summary>
    void Start(){
		PrefabPool3DManager.init ();
        NResponder.Instance.addEventListener("initgame", InitGame);
        NResponder.Instance.addEventListener("castball", doCastBall);
        NResponder.Instance.addEventListener("createball", createBallhandler);
        NResponder.Instance.addEventListener("removeball", removeBallhandler);
        NResponder.Instance.addEventListener("gamesuccess", gameSuccesshandler);

        NResponder.Instance.addEventListener("restartgame", restartGameHandler);
        NResponder.Instance.addEventListener("cleartable", clearTableHandler);

        NResponder.Instance.addEventListener("usecolorball", useColorBallHandler);
        NResponder.Instance.addEventListener("usebombball", useBombBallHandler);
        NResponder.Instance.addEventListener("playbombball", playBombBallHandler);
        NResponder.Instance.addEventListener("upcamera", upCameraHandler);
        NResponder.Instance.addEventListener("updateskin", updateSkinHandler);
        NResponder.Instance.addEventListener("updatetable", updateTableHandler);

        NResponder.Instance.addEventListener("addbuff", addBuffHandler);
        NResponder.Instance.addEventListener("removebuff", removeBuffHandler);

        //右侧球的 尺寸啥的在这几个参数间调节
        //调节摄像头的尺寸以保证宽一定是405格
        float screenr = (float)Screen.height / (float)Screen.width;
        float r = 16f / 9f;
        LogManager.Log("分辨率,screenr=" + screenr + ",r=" + r);
		// Screens taller than 16:9 get a field of view that grows with the height ratio; at
		// exactly 16:9 the formula gives 405 * 16 / 9 / 16 = 45, matching the else branch, and
		// 1080x2340 gives 405 * 2340 / (1080 * 16), about 54.8.
		if (screenr >= r)
        {
            Camera.main.GetComponent<Camera>().fieldOfView = 405f * (float)Screen.height / ((float)Screen.width * 16f);
        }
        else
        {
            Camera.main.GetComponent<Camera>().fieldOfView = 45;
        }

        // Starts the periodic save; SetTableDatas itself does nothing until InitGame sets
        // HaveInit.
        SaveTableData();
    }

    private void SaveTableData()
    {
        // Each pass schedules itself again at its end with a one-second delay, so the check keeps
        // running for the object's lifetime.
        TaskQueueManager.DelayAction(() =>
        {
            //检查球
            bool hasMovingBall = false;
            for (int i = 0; i < ballContainer.transform.childCount; i++)
            {
                GameObject child = ballContainer.transform.GetChild(i).gameObject;
                // A ball faster than 0.1 marks the table as unsettled; the waiting ball is
                // kinematic and does not normally trip this.
                if (child.GetComponent<Rigidbody>().velocity.magnitude > 0.1f)
                {
                    hasMovingBall = true;
                    haveSaveTable = false;
                    break;
                }

            }
            // First still pass after movement: save once and hide the cover that doCastBall showed
            // at the throw.
            if (!hasMovingBall && !haveSaveTable )
            {
                SetTableDatas();
                haveSaveTable = true;

                coverObject.SetActive(false);
            }
            else if (hasMovingBall)//有发现运动的球
            {
               
                saveFlagCount++;
                
                // Saves anyway on every fifth check that finds movement (the counter resets only
                // here), so a table that keeps rolling is still saved.
                if (saveFlagCount > 4)
                {
                    SetTableDatas();
                    saveFlagCount = 0;
                }

            }
            SaveTableData();
            
        }, 1f);
    }

    /// <summary>
    /// Builds the scene from saved state: level and models from Game3DModelLocator, the target
    /// ball, the waiting ball, then the saved placed balls. HaveInit is set last, so the
    /// SetTableDatas call inside createNewBall does not clear BallDatas before createOldDatas reads
    /// it.
    /// </summary>
    void InitGame(ArrayList arr)
    {
        Game3DModelLocator.Instance.initData();//设置等级
		particalObjectArr = new GameObject[10];

        Game3DModelLocator.Instance.resetBallSkin(BallModel.Instance.SelectBall,true);
        Game3DModelLocator.Instance.resetTableModel(BallModel.Instance.SelectTable);

        createDescBall();
        
        // With no saved balls at level 6, one value-1 ball is written into BallDatas at (-2, 0.5,
        // 3) and the waiting ball is forced to value 1; createOldDatas below then spawns the
        // seeded ball, so both share a value.
        if(BallModel.Instance.BallDatas.Count<=0 && Game3DModelLocator.Instance.level==6)
        {
            BallData bdata=new BallData(1,-2f,0.5f,3f);
            BallModel.Instance.BallDatas.Add(bdata);
            createNewBall(1);
        }
        else
        {
            createNewBall();
        }
        
        
		createOldDatas ();

		initGuide();
        HaveInit = true;
    }
	/// <summary>
	/// Sends "initguide" with payload 2 when no hint applies, or with 1, the nearest placed ball
	/// sharing the waiting ball's value, and the waiting ball's control when one is found.
	/// </summary>
	private void initGuide(){
        ArrayList guideArr = new ArrayList();
        if (waitBall == null)
        {
            guideArr.Add(2);
            NResponder.Instance.dispatchEvent("initguide", guideArr);
            return;
        }
        //检查是否是普通球
        BallControl waitBallControl = waitBall.GetComponent<BallControl>();
        if (waitBallControl == null || waitBallControl.ballType != BallType.normal)
        {
            guideArr.Add(2);
            NResponder.Instance.dispatchEvent("initguide", guideArr);
            return;
        }

        BallControl oldballControl = null;
        float olddis = 100f;
        for (int i = 0; i < ballContainer.transform.childCount; i++) 
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            BallControl childControl = child.GetComponent<BallControl>();
            if (childControl.isNewBall) {
                continue;
            }
            if (childControl.value != waitBallControl.value)
            {
                continue;
            }

            float dis = (waitBall.transform.position - child.transform.position).sqrMagnitude;
            // Squared distances are compared; the null check takes the first candidate, so the
            // starting 100 does not cap the search.
            if (oldballControl == null || dis < olddis)
            {
                oldballControl = childControl;
                olddis = dis;
            }
        }

        if (oldballControl != null)
        {
            guideArr.Add(1);
            guideArr.Add(oldballControl);
            guideArr.Add(waitBallControl);
            NResponder.Instance.dispatchEvent("initguide", guideArr);
            return;
        }
        else
        {
            guideArr.Add(2);
            NResponder.Instance.dispatchEvent("initguide", guideArr);
            return;
        }
    }

    /// <summary>
    /// Swaps the waiting ball for a color ball from the random-ball prefab at the waiting position,
    /// adding its BallControl here. Refused while a color or bomb ball already waits.
    /// </summary>
    private void useColorBallHandler(ArrayList arr)
    {
        if(colorRandomBall != null || bombBall != null)
        {
            return;
        }
        colorRandomBall = PrefabPool3DManager.createPrefab(Game3DConfig.prefabRandomBallPath);
        if (colorRandomBall != null)
        {
            BallControl newBallControl = colorRandomBall.AddComponent<BallControl>();
            colorRandomBall.transform.parent = ballContainer.transform;
            colorRandomBall.transform.position = Game3DModelLocator.Instance.getWaitBallPos(colorRandomBall);
            colorRandomBall.GetComponent<BallControl>().setShadowObj(PrefabPool3DManager.createPrefab(Game3DConfig.prefabShadowPath));
            colorRandomBall.GetComponent<BallControl>().shadowObj.transform.parent = shadowContainer.transform;

            if (colorRandomBall != null)
            {
                // The previous normal waiting ball is destroyed; the new ball is the one thrown,
                // through currentWaitBall.
                deleteBall(waitBall);
            }
            // Kinematic and isNewBall keep it fixed at the launch point and out of SetTableDatas
            // and the table-wide loops until doCastBall clears both.
            colorRandomBall.GetComponent<Rigidbody>().isKinematic = true;
            newBallControl.isNewBall = true;
            newBallControl.ballType = BallType.color;
            Game3DModelLocator.Instance.waitBall = colorRandomBall;
            currentWaitBall = colorRandomBall;
        }
    }

    /// <summary>
    /// Same flow as the color item but with the bomb prefab, whose BallControl comes with the
    /// prefab; addRedBuff also calls it with null to place a bomb.
    /// </summary>
    private void useBombBallHandler(ArrayList arr)
    {
        if (colorRandomBall != null || bombBall != null)
        {
            return;
        }
        bombBall = PrefabPool3DManager.createPrefab(Game3DConfig.prefabBombBallPath);
        if (bombBall != null)
        {
            BallControl newBallControl = bombBall.GetComponent<BallControl>();
            bombBall.transform.parent = ballContainer.transform;
            bombBall.transform.position = Game3DModelLocator.Instance.getWaitBallPos(bombBall);
            bombBall.GetComponent<BallControl>().setShadowObj(PrefabPool3DManager.createPrefab(Game3DConfig.prefabShadowPath));
            bombBall.GetComponent<BallControl>().shadowObj.transform.parent = shadowContainer.transform;

            if (bombBall != null)
            {
                deleteBall(waitBall);
            }
            bombBall.GetComponent<Rigidbody>().isKinematic = true;
            newBallControl.isNewBall = true;
            newBallControl.ballType = BallType.bomb;
            Game3DModelLocator.Instance.waitBall = bombBall;
            currentWaitBall = bombBall;
        }
    }

    /// <summary>
    /// Payload: arr[0] is the bomb, arr[1] another ball or null, arr[2] the buff to pay at the
    /// bomb. The one bomb effect object is moved under the bomb, then every placed ball in range is
    /// either destroyed or pushed.
    /// </summary>
    private void playBombBallHandler(ArrayList arr)
    {
        LogManager.Log("播放炸弹特效");
        bombBall = arr[0] as GameObject;
        GameObject effectObj = bombParticalObject;
        effectObj.SetActive(true);
        effectObj.transform.parent = paticalContainer.transform;
        effectObj.transform.position = new Vector3(bombBall.transform.position.x, effectObj.transform.position.y, bombBall.transform.position.z);
        effectObj.GetComponent<ParticleSystem>().Play();
        //删除附近的的
        int difvalue = Game3DModelLocator.Instance.numberTo - 2;
        LogManager.LogWarning("当前等级",Game3DModelLocator.Instance.level);
        LogManager.LogWarning("最小等级", Game3DModelLocator.Instance.numberFrom);
        LogManager.LogWarning("最大等级", Game3DModelLocator.Instance.numberTo);
        LogManager.LogWarning("判断等级", difvalue);

        for (int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            BallControl childControl = child.GetComponent<BallControl>();
            // The bomb itself is removed and paid below.
            if (childControl.isNewBall || child == bombBall)
            {
                continue;
            }
            float dis2 = (bombBall.transform.position - child.transform.position).sqrMagnitude;
            // A squared distance under 8 means within about 2.83 units of the bomb, measured in
            // 3D.
            if (dis2 < 2f * 2f + 2f * 2f)//不知道为什么  取平方数的大小
            {
                //过滤掉比较大的数
                if (childControl.value >= difvalue)
                {
                    //设置个力 弹回去
                    Rigidbody rigidebody = child.GetComponent<Rigidbody>();
                    // The push runs along the line from the bomb and is not normalized, so nearer
                    // balls get less force; a ball 1 unit away gets a force of 700.
                    Vector3 offset= (child.transform.position - bombBall.transform.position);
                   
                    rigidebody.AddForce(offset*350f*2);
                    LogManager.LogWarning("蹦走", childControl.value);
                }
                else
                {
                    effectObj = getEffectObject();
                    effectObj.transform.parent = paticalContainer.transform;
                    effectObj.transform.position = child.transform.position;
                    effectObj.GetComponent<ParticleSystem>().Play();
                    if (childControl.buffType != BallBuffType.empty)
                    {
                        this.rewardBuff(childControl.buffType, child);
                    }
                    deleteBall(child);
                    // deleteBall detaches the ball at once, so the next child slides into index i;
                    // stepping i back keeps it from being skipped.
                    i--;
                    LogManager.LogWarning("炸碎", childControl.value);
                }
            }

        }
        GameObject otherBall = arr[1] as GameObject;
        // arr[1] uses the same threshold but is removed without paying its buff.
        if(otherBall != null && otherBall.GetComponent<BallControl>().value < difvalue)
        {
            effectObj = getEffectObject();
            effectObj.transform.parent = paticalContainer.transform;
            effectObj.transform.position = otherBall.transform.position;
            effectObj.GetComponent<ParticleSystem>().Play();
            deleteBall(otherBall);
        }

        // bombBall was reassigned from the payload at the top; clearing it afterwards stops it
        // from blocking the item handlers and createNewBall.
        this.rewardBuff((BallBuffType)arr[2], bombBall);
        deleteBall(bombBall);
        bombBall = null;
    }

    /// <summary>
    /// Removes every placed ball and keeps the waiting ball (isNewBall); i-- makes up for
    /// deleteBall detaching each one at once.
    /// </summary>
    private void clearTableHandler(ArrayList arr)
    {
        for (int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            if (!child.GetComponent<BallControl>().isNewBall)
            {
                deleteBall(child);
                i--;
            }
        }
    }

    /// <summary>
    /// Resets to level 6 in both the saved number and Game3DModelLocator, empties the container,
    /// rebuilds the target and waiting ball, and saves the now empty table.
    /// </summary>
    private void restartGameHandler(ArrayList arr)
    {
        BallModel.Instance.SaveCurrentNum(6);
        Game3DModelLocator.Instance.initData();//设置等级

        // Always takes index 0; the loop ends only because deleteBall detaches the ball at once,
        // while Destroy alone waits until the end of the frame.
        while (ballContainer.transform.childCount > 0)
        {
            GameObject child = ballContainer.transform.GetChild(0).gameObject;
            deleteBall(child);
        }
        deleteBall(waitBall);
        waitBall = null;
        colorRandomBall = null;
        bombBall = null;
        //设置成功状态
        Game3DModelLocator.Instance.isSuccess = false;

        //右侧小球和普通
        createDescBall();

        // The target ball above is still set, so createDescBall only moves it and gives it the
        // reset level's value.
        createNewBall();//create

        SetTableDatas();
    }



    /// <summary>
    /// Re-skins everything: a new target ball, a new waiting ball with the same value unless a
    /// color ball waits, then placed balls are saved, cleared and respawned with the current skin.
    /// Saving first captures the current positions that createOldDatas then uses.
    /// </summary>
    private void updateSkinHandler(ArrayList arr)
    {
        deleteBall(descBall);
        descBall = null;
        createDescBall();

        if(waitBall !=null && colorRandomBall == null)
        {
            int currentnum = waitBall.GetComponent<BallControl>().value;
            deleteBall(waitBall);
            waitBall = null;
            createNewBall(currentnum);
        }
        
        SetTableDatas();
        clearTableHandler(null);
        createOldDatas();

    }

    /// <summary>
    /// Replaces the table prefab with the current table model's prefab and loads the background
    /// material for the skin id in arr[0], which must be a boxed int.
    /// </summary>
    private void updateTableHandler(ArrayList arr)
    {
        if(currentTable != null)
        {
            currentTable.transform.parent = null;
            GameObject.Destroy(currentTable);
        }
        
        currentTable = PrefabPool3DManager.createPrefab(Game3DModelLocator.Instance.currentTableModel.PrefabPath);
        currentTable.transform.parent = tableContainer.transform;
        Renderer render = BGobiect.GetComponent<Renderer>();
        int skinId = (int)arr[0];
        render.sharedMaterial = Resources.Load<Material>(Game3DConfig.getBGMaterialPath(skinId));

    }

    /// <summary>
    /// Spawns one ball per saved BallData with the current skin, its value and position, and its
    /// own shadow; Sleep makes each start at rest.
    /// </summary>
    private void createOldDatas()
    {
        foreach (var bd in BallModel.Instance.BallDatas)
        {
            GameObject newBall = PrefabPool3DManager.createPrefab(Game3DModelLocator.Instance.currentBallSkin.PrefabPath);
            newBall.transform.parent = ballContainer.transform;
            newBall.GetComponent<BallControl>().setValue(bd.Num,false);
            newBall.GetComponent<Rigidbody>().Sleep();
            newBall.transform.position = new Vector3(bd.X, bd.Y,bd.Z);
			newBall.GetComponent<BallControl>().setShadowObj(PrefabPool3DManager.createPrefab(Game3DConfig.prefabShadowPath));
			newBall.GetComponent<BallControl>().shadowObj.transform.parent = shadowContainer.transform;
        }
    }

    /// <summary>
    /// Clears one buff type from all placed balls; an empty type does nothing.
    /// </summary>
    private void removeBuffHandler(ArrayList arr)
    {
        BallBuffType type = (BallBuffType)arr[0];
        if (type == BallBuffType.empty)
        {
            return;
        }

        for (int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            BallControl ballControl = child.GetComponent<BallControl>();
            if (ballControl.isNewBall)
            {
                continue;
            }

            if (ballControl.buffType == type)
            {
                ballControl.setBuff(BallBuffType.empty);
            }

        }
    }


    private void addBuffHandler(ArrayList arr)
    {
        BallBuffType type = (BallBuffType)arr[0];
        //唯一的一次没有buff
        if (type == BallBuffType.empty)
        {
            return;
        }

        // Star counts come from arr[1]; the red count is one per started block of 20 children, so
        // 45 gives (45 - 5) / 20 + 1 = 3 and 19 gives 1. The children include the waiting ball.
        int totalCount = ballContainer.transform.childCount;
        int buffCount = 0;
        if (type == BallBuffType.star)
        {
            buffCount = (int)arr[1];
            this.addStarBuff(buffCount);
            return;

        }
        else if (type == BallBuffType.red)
        {
            buffCount = (totalCount - (totalCount % 20)) / 20 + 1;
            this.addRedBuff(buffCount);
        }
    }
    //添加金币的
    private void addStarBuff(int count)
    {
        // Tops up star balls to count: existing stars are counted first, then placed normal balls
        // with no buff get stars in child order until the total is reached. With count 3 and one
        // star already, the next two eligible balls get one each.
        BallControl ballControl;
        int buffBallCount = 0;
        for (int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            ballControl = child.GetComponent<BallControl>();
            if (ballControl.isNewBall)
            {
                continue;
            }

            if (ballControl.buffType == BallBuffType.star)
            {
                buffBallCount++;
            }
        }
        if (buffBallCount >= count)
        {
            return;
        }

        for (int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            ballControl = child.GetComponent<BallControl>();
            if (ballControl.isNewBall)
            {
                continue;
            }
            if (ballControl.buffType != BallBuffType.empty)
            {
                continue;
            }
            if (ballControl.ballType != BallType.normal )
            {
                continue;
            }
            ballControl.setBuff(BallBuffType.star);

            buffBallCount++;
            if (buffBallCount >= count)
            {
                break;
            }
        }
    }


    /// <summary>
    /// Does nothing until the configured red time, times 1000, has passed since
    /// LastGetRedPacketTime. Otherwise every color ball gains the red buff and counts with existing
    /// red balls; if still short, a red bomb becomes the waiting ball when isBomb allows it for the
    /// current child count, or else one normal ball is swapped for a red color ball. At most one
    /// new ball is made per call.
    /// </summary>
    private void addRedBuff(int count)
    {
        if(SystemTimeManager.ServerTime - BallModel.Instance.LastGetRedPacketTime < com.bribevex.Common.ConfigManager.AppInfoConfig.GetAppRedTime() * 1000)
        {
            return;
        }

        BallModel.Instance.LastGetRedPacketBallTime = SystemTimeManager.ServerTime;
        BallControl ballControl;
        int buffBallCount = 0;
        for(int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            ballControl = child.GetComponent<BallControl>();
            if (ballControl.isNewBall)
            {
                continue;
            }

            if(ballControl.buffType == BallBuffType.red)
            {
                buffBallCount++;
            }
            else if(ballControl.ballType == BallType.color)
            {
                ballControl.setBuff(BallBuffType.red);
                buffBallCount++;
            }
        }
        if(buffBallCount >= count)
        {
            return;
        }

        if (Game3DModelLocator.Instance.isBomb(ballContainer.transform.childCount))
        {
            //播放炸弹特效 加红包buff
            useBombBallHandler(null);
            currentWaitBall.GetComponent<BallControl>().setBuff(BallBuffType.red);
            return;
        }
       

        // Picks the lowest-valued placed normal ball with no buff whose speed is at most 0.5; on
        // equal values the earlier child stays chosen.
        BallControl toRandomBall = null;
        for(int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            ballControl = child.GetComponent<BallControl>();
            if (ballControl.isNewBall)
            {
                continue;
            }
            if (ballControl.buffType == BallBuffType.red)
            {
                continue;
            }
            if (ballControl.buffType != BallBuffType.empty)
            {
                continue;
            }
            if (ballControl.ballType != BallType.normal )
            {
                continue;
            }
            if (child.GetComponent<Rigidbody>().velocity.magnitude > 0.5f)
            {
                continue;
            }
            if (toRandomBall == null)
            {
                toRandomBall = ballControl;
                continue;
            }
            if(toRandomBall.value > ballControl.value)
            {
                toRandomBall = ballControl;
                continue;
            }
        }
        if (toRandomBall != null)
        {
            //替换为随机球

            Vector3 oldPos = new Vector3(toRandomBall.gameObject.transform.position.x, toRandomBall.gameObject.transform.position.y, toRandomBall.gameObject.transform.position.z);
            bool IsKinema = toRandomBall.gameObject.GetComponent<Rigidbody>().isKinematic;
            deleteBall(toRandomBall.gameObject);
            toRandomBall = null;
            GameObject newColorBall = PrefabPool3DManager.createPrefab(Game3DConfig.prefabRandomBallPath);
            newColorBall.GetComponent<Rigidbody>().isKinematic = IsKinema;
            if (newColorBall != null)
            {
                BallControl newBallControl = newColorBall.AddComponent<BallControl>();
                newColorBall.transform.parent = ballContainer.transform;
                newColorBall.transform.position = oldPos;
				newColorBall.GetComponent<BallControl>().setShadowObj(PrefabPool3DManager.createPrefab(Game3DConfig.prefabShadowPath));
				newColorBall.GetComponent<BallControl>().shadowObj.transform.parent = shadowContainer.transform;
                // isNewBall false makes it a placed ball, so it is saved and included in the
                // table-wide loops.
                newBallControl.isNewBall = false;
                newBallControl.setBuff(BallBuffType.red);
                newBallControl.ballType = BallType.color;
            }

        }
        return;
    }

    /// <summary>
    /// Applies value to the isKinematic of every placed ball, skipping the waiting ball; an
    /// unchanged value returns early through the cached IsBallKinematic.
    /// </summary>
    private void setBallKinematic(bool value)
    {
        if (value == IsBallKinematic)
        {
            IsBallKinematic = value;
            return;
        }
        for (int i = 0; i < ballContainer.transform.childCount; i++)
        {
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            if (child.GetComponent<BallControl>().isNewBall)
            {
                continue;
            }
            
            child.GetComponent<Rigidbody>().isKinematic = value;
        }
        IsBallKinematic = value;
    }

	//右边的小球，那个目标
    void createDescBall(){
        // Created only when missing and afterwards only repositioned and revalued to the current
        // level; it is parented to this object rather than ballContainer, so ball loops and saves
        // never see it.
        if (descBall == null)
        {
            descBall = PrefabPool3DManager.createPrefab(Game3DModelLocator.Instance.currentBallSkin.PrefabPath);
        }
		if (descBall == null) {
			return;
		}
        descBall.transform.parent = this.transform;
        descBall.transform.position = new Vector3(0,1.1f,Game3DConfig.destPosZ);
        descBall.GetComponent<Rigidbody>().isKinematic = true;
        BallControl ballControl = descBall.GetComponent<BallControl>();
        ballControl.setValue(Game3DModelLocator.Instance.level,true);
        ballControl.IsDescBall = true;
    }

    /// <summary>
    /// Makes the normal waiting ball unless one exists, a special ball waits, or the success
    /// sequence is running. It appears 1.5 units below the wait position and tweens up in 0.1 s; a
    /// defaultvalue above zero sets its value, otherwise getNewValue does. The closing save does
    /// nothing during InitGame because HaveInit is still false.
    /// </summary>
    void createNewBall(int defaultvalue=0){
        //解决没了的时候不刷新小球的问题
        if (waitBall != null || Game3DModelLocator.Instance.isSuccess)
        {
            return;
        }
        if (colorRandomBall != null || bombBall != null)
        {
            return;
        }
        waitBall = PrefabPool3DManager.createPrefab(Game3DModelLocator.Instance.currentBallSkin.PrefabPath);
        if (waitBall != null)
        {
            waitBall.transform.parent = ballContainer.transform;
			Vector3 oldPos = Game3DModelLocator.Instance.getWaitBallPos(waitBall);
            waitBall.transform.position = new Vector3(oldPos.x,oldPos.y-1.5f,oldPos.z);
            BallControl newballControl = waitBall.GetComponent<BallControl>();
            newballControl.reset();
            waitBall.GetComponent<Rigidbody>().isKinematic = true;
            if(defaultvalue>0)
            {
                newballControl.setValue(defaultvalue, true); 
            }
            else
            {
                newballControl.setValue(Game3DModelLocator.Instance.getNewValue(), true);
            }
			newballControl.setShadowObj(PrefabPool3DManager.createPrefab(Game3DConfig.prefabShadowPath));
			newballControl.shadowObj.transform.parent = shadowContainer.transform;
            Game3DModelLocator.Instance.waitBall = waitBall;
            currentWaitBall = waitBall;
            waitBall.transform.DOMove(oldPos,0.1f);
        }
        SetTableDatas();
    }

    //存储场景上的球
    void SetTableDatas(){
        // Rebuilds BallModel's list from scratch with the value and position of every placed ball,
        // then calls SaveBallData. Skipped before InitGame and during the success sequence, while
        // the table is being animated.
        if (!HaveInit) 
        {
            return;
        }
        //成功的时候不会保存
        if (Game3DModelLocator.Instance.isSuccess)
        {
            return;
        }
        if (BallModel.Instance.BallDatas == null)
        {
            BallModel.Instance.BallDatas = new List<BallData>();
        }
        //先删掉
        BallModel.Instance.BallDatas.Clear();
        
        for(int i=0;i<ballContainer.transform.childCount;i++){
            GameObject child = ballContainer.transform.GetChild(i).gameObject;
            BallControl ballControl = child.GetComponent<BallControl>();
			if (ballControl.isNewBall) {
				continue;
			}
            // Saving also releases any kinematic placed ball, so a call while balls are frozen, as
            // after ballFlyTop, lets them fall.
            Rigidbody rr = child.GetComponent<Rigidbody>();
            if (rr.isKinematic)
            {
                rr.isKinematic = false;
            }
            
            BallModel.Instance.BallDatas.Add(new BallData(ballControl.value, child.transform.position.x, child.transform.position.y, child.transform.position.z));
        }
        BallModel.Instance.SaveBallData();
    }

	/// <summary>
	/// arr[0] is the aim direction as a boxed Vector3, and the force is 1500 times it, so its
	/// length scales the throw. The ball becomes a placed ball, all waiting references are cleared,
	/// and 0.4 s later "createball" leads to createNewBall. The cover shown here is hidden by
	/// SaveTableData once the table is still.
	/// </summary>
	private void doCastBall(ArrayList arr)
	{
        if (currentWaitBall != null)
        {
            coverObject.SetActive(true);
            Game3DModelLocator.Instance.ClickCount = 0;
            currentBall = currentWaitBall;
            Rigidbody rigidbody = currentBall.GetComponent<Rigidbody>();
            Vector3 dir = (Vector3)arr[0];
            rigidbody.isKinematic = false;
            rigidbody.AddForce(dir * 1500f);
            BallControl ballControl = currentBall.GetComponent<BallControl>();
            ballControl.haveColid = true;
            ballControl.isMoving = true;
            ballControl.isNewBall = false;
            currentWaitBall = null;//置空  否则会被替换值
            waitBall = null;
            Game3DModelLocator.Instance.waitBall = null;
            colorRandomBall = null;
            bombBall = null;
            // Frozen placed balls are released so the thrown ball can push them.
            if (IsBallKinematic)
            {
                setBallKinematic(false);
            }
            StartCoroutine(DelayCall());
        }
	}
    IEnumerator DelayCall()
	{
		yield return new WaitForSeconds(0.4f);
        NResponder.Instance.dispatchEvent("createball", null);
	}

	private void createBallhandler(ArrayList arr)
	{
		createNewBall();
	}

    /// <summary>
    /// Returns the first idle effect among the ten slots, or makes a new one in the first empty
    /// slot; when all ten are playing, an extra effect is made and not stored. Callers set parent
    /// and position each time.
    /// </summary>
    private GameObject getEffectObject()
    {

        for (int i = 0; i < particalObjectArr.Length; i++)
        {
            GameObject child = particalObjectArr[i];
            if (child != null)
            {
                if (!child.GetComponent<ParticleSystem>().isPlaying)
                {
                    return child;
                }
            }
            else
            {
                child = PrefabPool3DManager.createPrefab(Game3DConfig.prefabCombineEffectPath);
                particalObjectArr[i] = child;
                return child;
            }
        }

        GameObject childAdd =PrefabPool3DManager.createPrefab(Game3DConfig.prefabCombineEffectPath);
        return childAdd;

    }

	/// <summary>
	/// Payload: arr[0] is the ball, arr[1] the effect position, arr[2] and arr[3] buffs to pay. An
	/// empty payload does nothing. If the removed ball was the waiting one, its references are
	/// cleared and a new waiting ball is made before deletion; the table is saved afterwards.
	/// </summary>
	private void removeBallhandler(ArrayList arr)
	{
		if (arr.Count > 0) {
            AllSDKManager.Vibrate();
            GameObject ball = (GameObject)arr [0];
			Vector3 pos = (Vector3)arr [1];
            rewardBuff((BallBuffType)arr[2], ball);
            rewardBuff((BallBuffType)arr[3], ball);

            GameObject effectObj =getEffectObject();
            effectObj.transform.parent = paticalContainer.transform;
            effectObj.transform.position = pos;
            effectObj.GetComponent<ParticleSystem>().Play();
            ball.transform.parent = null;//可能会影响一些
            Game3DModelLocator.Instance.addOneClick();
            BallControl ballControl = ball.GetComponent<BallControl>();
            if(ballControl.ballType == BallType.color)
            {
                colorRandomBall = null;
            }
            if (ballControl.isNewBall)
            {
                waitBall = null;
                bombBall = null;
                createBallhandler(null);
            }
            
            deleteBall(ball);
            SetTableDatas();
        }
    }

    /// <summary>
    /// Red plays the red effect 1.1 above the ball and shows the red packet after 1.2 s; star plays
    /// the star effect 2 above the ball, calls AddItem(1, 20f) and plays the gold sound. Any other
    /// type does nothing; ballobj must be non-null for either.
    /// </summary>
    private void rewardBuff(BallBuffType type,GameObject ballobj)
    {
        if (type == BallBuffType.empty)
        {
            return;
        }
        if(type == BallBuffType.red)
        {
            particalRed.SetActive(true);
            particalRed.transform.position = new Vector3(ballobj.transform.position.x, ballobj.transform.position.y+1.1f, ballobj.transform.position.z);
            particalRed.GetComponent<ParticleSystem>().Play();
            //弹出红包
            StartCoroutine(DelayCallRewardBuff(type));
        }
        else if(type == BallBuffType.star)
        {

            particalStar.SetActive(true);
            particalStar.transform.position = new Vector3(ballobj.transform.position.x, ballobj.transform.position.y+2f, ballobj.transform.position.z);
            particalStar.GetComponent<ParticleSystem>().Play();
            BallModel.Instance.AddItem(1, 20f);
            AudioManager.PlayAudio(AudioId.GoldBoom);//根据不同的奖励播放自己的音效

        }


    }

    IEnumerator DelayCallRewardBuff(BallBuffType type)
    {
        yield return new WaitForSeconds(1.2f);//1.2秒后出现红包图片
        if(type == BallBuffType.red)
        {
            BallModel.Instance.ShowRedPacketOnBall();
        }
        
    }

    /// <summary>
    /// Runs once per level: a repeat while isSuccess is true returns. arr[0] is the merged target
    /// ball; it is frozen and tweened to (0, 7, destPosZ), the camera is lifted 8 units along its
    /// view line, and DelayCallNextLevel carries on the sequence.
    /// </summary>
    private void gameSuccesshandler(ArrayList arr){
        if (arr.Count > 0)
        {
            if(Game3DModelLocator.Instance.isSuccess == true)
            {
                return;
            }

            // Setting isSuccess first also stops createNewBall and SetTableDatas for the whole
            // animation.
            Game3DModelLocator.Instance.isSuccess = true;

            BallSignalManager.Instance.ViewSignalManager.BallSetPanelStateSignal.Dispatch(false);

            //屏蔽掉
            coverObject.SetActive(false);
            if (waitBall) {
                deleteBall(waitBall);
                waitBall = null;
            }
            successBall = (GameObject)arr[0];
            LogManager.Log("游戏成功",successBall);
            successBall.GetComponent<Rigidbody>().isKinematic = true;
            //消除并移动到指定位置
            successBall.transform.DOMove(new Vector3(0, 7, Game3DConfig.destPosZ), 1.5f);
            //移动摄像机到新的位置
            oldCameraPos = new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, Camera.main.transform.position.z);
            
            Camera.main.transform.DOMove(getCameraDistancePos(8f), 1f);
            //右侧小球整体设置隐藏
            descBall.SetActive(false);
            StartCoroutine(DelayCallNextLevel());

        }
    }

    /// <summary>
    /// arr[0] is a boxed float height; the current position becomes the return point that
    /// DelayCallNextLevel tweens back to.
    /// </summary>
    private void upCameraHandler(ArrayList arr)
    {
        float value = (float)arr[0];
        Vector3 pos = getCameraDistancePos(value);
        //移动摄像机到新的位置
        oldCameraPos = new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, Camera.main.transform.position.z);

        Camera.main.transform.DOMove(pos, 0.5f);
    }

    /// <summary>
    /// Moves the camera along the line from the table centre through the camera, raising y by the
    /// distance. With camera (0, 10, -10), table (0, 0, 0) and distance 8, addX is 0 and addZ is 8
    /// * -10 / 10 = -8, giving (0, 18, -18). The camera must not share the table's height, since
    /// that difference is the divisor.
    /// </summary>
    private Vector3 getCameraDistancePos(float disatnce)
    {
        Vector3 centerpos = tableObject.transform.position;
        Vector3 pos = Camera.main.transform.position;
        //实现方法  先假设和y轴平行 平移下摄像机
        float yDis = disatnce;
        float newYpos = pos.y + yDis;
        float addX =yDis*(pos.x- centerpos.x) / (pos.y - centerpos.y) ;
        float addZ = yDis * (pos.z - centerpos.z) / (pos.y - centerpos.y);
        float newX = pos.x + addX;
        float newZ = pos.z + addZ;
        return new Vector3(newX, newYpos, newZ);
    }

    /// <summary>
    /// Timeline after success: at 1.2 s the ball sinks, the effect and vibration follow 0.15 s
    /// later and deletion 0.6 s after that; then a table bounce with balls flying up, a 180 degree
    /// flip, the level advance with balls falling, and after 3 s more the flags reset and a waiting
    /// ball returns. The cover comes back 1 s later, about 7.2 s in total.
    /// </summary>
    IEnumerator DelayCallNextLevel()
    {
        yield return new WaitForSeconds(1.2f);
        //碰撞掉到桌子中
        Vector3 newp = new Vector3(0f, -1, Game3DConfig.destPosZ);
        successBall.transform.DOMove(newp, 0.6f);
        //播放音乐
        AudioManager.PlayAudio(AudioId.BallLevelUp);

        //播放特效
        yield return new WaitForSeconds(0.15f);
        destParticalObject.SetActive(true);
        destParticalObject.GetComponent<ParticleSystem>().Play();
        AllSDKManager.Vibrate();
        yield return new WaitForSeconds(0.6f);
        
        //删除掉目标球
        deleteBall(successBall);
        //母体下移
        shadowContainer.transform.parent = tableObject.transform;
        // The shadows follow the table during the bounce because their container is parented to it
        // until it is moved back.
        tableObject.transform.DOMove(new Vector3(0,2f,0),0.2f);

        yield return new WaitForSeconds(0.15f);

		tableObject.transform.DOMove (new Vector3 (0, 0,0),0.3f);
		ballFlyTop ();
		AudioManager.PlayAudio (AudioId.Table);
        yield return new WaitForSeconds(0.5f);

        //切换下影子的母体
		
        shadowContainer.transform.parent = this.transform;
        shadowContainer.SetActive(false);//防卡
        //旋转版面 任意角度旋转 已有的球和新的球交换 
        float t= tableObject.transform.rotation.z ==0 ? 180 : -180;

        // rotation.z is the quaternion's z component, 0 with no roll about z, so the first flip
        // adds 180 and a flipped table gets -180.
        tableObject.transform.DORotate(new Vector3(0,0,t),0.5f, RotateMode.LocalAxisAdd);
        
        //延时设置下瞄准球的值 避免和旋转的球相交
        yield return new WaitForSeconds(0.6f);
        shadowContainer.SetActive(true);
        // Values are revised while the balls are still kinematic, before ballFlyDown lets them
        // fall.
        gotoNextLevel();
        ballFlyDown();
		Camera.main.transform.DOMove (oldCameraPos, 1f);

		yield return new WaitForSeconds (3.0f);//隔3秒后进行下一关的操作
        Game3DModelLocator.Instance.isSuccess = false;
        BallSignalManager.Instance.ViewSignalManager.BallSetPanelStateSignal.Dispatch(true);
        BallModel.Instance.IsSuccess = false;
        //只用来保存本地文件  不上传
        BallModel.Instance.SavePrgress(++BallModel.Instance.Progress);
        // gameSuccesshandler deleted the waiting ball, so normally createNewBall makes a fresh one
        // here now that isSuccess is false.
        if (waitBall){
            waitBall.SetActive(true);
        }
        else
        {
            createNewBall();
        }
		
        yield return new WaitForSeconds(1f);//延时再开放摄像头操作
        coverObject.SetActive(true);
    }

	/// <summary>
	/// Lifts each placed ball to a height from 10 to 14 and freezes it. The arithmetic is integer,
	/// so Range(0,100) returning 57 gives 5 * 57 / 100 = 2 and a height of 12.
	/// </summary>
	void ballFlyTop(){
		for (int i = 0; i < ballContainer.transform.childCount; i++) {
			GameObject child = ballContainer.transform.GetChild (i).gameObject;
           if (child.GetComponent<BallControl>().isNewBall)
            {
                continue;
            }
			float floatY = 10 + 5 * UnityEngine.Random.Range(0,100)/100;
			child.transform.DOMove (new Vector3(child.transform.position.x,floatY,child.transform.position.z), 0.4f);
			child.GetComponent<Rigidbody>().isKinematic = true;
		}
	}
	/// <summary>
	/// Unfreezes the placed balls so physics drops them back onto the table.
	/// </summary>
	void ballFlyDown(){
		for (int i = 0; i < ballContainer.transform.childCount; i++) {
			GameObject child = ballContainer.transform.GetChild(i).gameObject;
            if (child.GetComponent<BallControl>().isNewBall)
            {
                continue;
            }
            child.GetComponent<Rigidbody>().isKinematic = false;
        }
	}

    /// <summary>
    /// Saves level + 1 before the model's level changes, reports it, shows the target with the new
    /// value, and revalues normal balls: those below numberFrom are raised to it and the rest are
    /// set again to their own value. With numberFrom 3, a ball of 2 becomes 3.
    /// </summary>
    void gotoNextLevel()
    {

        //保存一次数据 后第一次过关前保存  怕到后台等待replyquit命令影响游戏体验
        BallModel.Instance.SaveCurrentNum(Game3DModelLocator.Instance.level + 1);
        Game3DModelLocator.Instance.setLevel(Game3DModelLocator.Instance.level + 1);
        AllSDKManager.BallLevelReport(Game3DModelLocator.Instance.level.ToString());
        descBall.SetActive(true);
        descBall.GetComponent<BallControl>().setValue(Game3DModelLocator.Instance.level,true);
		//重置父统一控制改变状态 好像是
        descBall.transform.parent = this.transform;
		//重置比例 最小和当前等级-1 最大值不重置
        
		for (int i = 0; i < ballContainer.transform.childCount; i++) {
			BallControl control = ballContainer.transform.GetChild(i).gameObject.GetComponent<BallControl>();
            if (control.ballType != BallType.normal)
            {
                continue;
            }
            //小于当前最小值的 移到最小值
			if (control.value < Game3DModelLocator.Instance.numberFrom) {
				control.setValue(Game3DModelLocator.Instance.numberFrom, false);
			}
			else
			{
				control.setValue(control.value, false);//又改过一遍  保证数正常[2s,2c]
			}
		}
    }

    /// <summary>
    /// Removal that ignores null: destroys the shadow and clears any buff first, then detaches the
    /// ball so ballContainer.childCount drops at once, which the index loops above rely on.
    /// </summary>
    private void deleteBall(GameObject ball)
    {
        if(ball == null)
        {
            return;
        }
  
        BallControl ballcontrl= ball.GetComponent<BallControl>();
        if (ballcontrl.shadowObj)
        {
            GameObject.Destroy(ballcontrl.shadowObj);
            ballcontrl.shadowObj = null;
        }
        if(ballcontrl.buffType!=BallBuffType.empty)
        {
            ballcontrl.setBuff(BallBuffType.empty);
        }
        ball.transform.parent = null;
        GameObject.Destroy(ball);
    }

    void Update()
    {
        
    }


}
