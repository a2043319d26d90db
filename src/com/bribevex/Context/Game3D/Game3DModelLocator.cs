/*
 * Singleton state for the 3D ball game: the level, the range new ball values are drawn from, the
 * unit names used in labels, the current skin and table, and a click-streak counter. initData must
 * run first, because it builds unitList and sets the level range that getNewValue and
 * getNameByValue use. Changing the skin or table notifies listeners through NResponder events.
 * Rapid clicks are counted into star buffs and a double-click signal.
 */
using com.bribevex.Common;
using com.bribevex.Context.Game.Ball;
using com.bribevex.Context.Game3D.constants;
using com.bribevex.Context.Game3D.responder;
using com.bribevex.Context.Game3D.vo;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace com.bribevex.Context.Game3D
{
    public class Game3DModelLocator : Singleton<Game3DModelLocator>
    {
        /// <summary>
        /// level, numberFrom and numberTo are set together by initData or setLevel.
        /// </summary>
        public int level;
        public int numberFrom;
        public int numberTo;

        public bool isSuccess = false;

        /// <summary>
        /// Built once by initData; getNameByValue reads it with no null check and appends to it.
        /// </summary>
        public List<string> unitList;
        public BallSkinVO currentBallSkin;
        public TableModelVO currentTableModel;

        /// <summary>
        /// 生成一个新的材质球
        /// </summary>
        public Color newBallColor;

        /// <summary>
        /// 等待发射球的
        /// </summary>
        public GameObject waitBall;


        public int ClickCount = 0;

        /// <summary>
        /// Set by initData; until then it holds the default DateTime, so the first click counts as
        /// the start of a new streak.
        /// </summary>
        private System.DateTime clickTime;

        /// <summary>
        /// Example: CurrentNum 10 calls setLevel(10), giving a range of 1 to 7; CurrentNum 6 or
        /// less gives level 6 and a range of 1 to 4.
        /// </summary>
        public void initData()
        {
            if (unitList == null)
            {
                unitList = new List<string>();
                // Which base unit list is used depends on IsAndroidNextVersion.
                string[] theUnitData = ConfigManager.AppInfoConfig.IsAndroidNextVersion() ? Game3DConfig.unitListBaseBanshu : Game3DConfig.unitListBase;
                foreach (string str in theUnitData)
                {
                    unitList.Add(str);
                }
            }
            if(BallModel.Instance.CurrentNum > 6) {
                setLevel(BallModel.Instance.CurrentNum);
            } else {
                level = 6;
                numberFrom = 1;
                numberTo = level - 2;
            }

            clickTime = System.DateTime.Now;
        }

        public void resetBallSkin(int ballskinid, bool isinit = false)
        {
            // An id outside the skin array falls back to 0.
            if (ballskinid < 0 || ballskinid >= Game3DConfig.ballSkins.Length)
            {
                ballskinid = 0;
            }
            BallModel.Instance.SelectBall = ballskinid;
            // If no skin has a matching ID, currentBallSkin keeps its previous value.
            foreach (BallSkinVO bv in Game3DConfig.ballSkins)
            {
                if (bv.ID == BallModel.Instance.SelectBall)
                {
                    currentBallSkin = bv;
                    if (currentBallSkin.Type == BallSkinVO.TYPE_MODEL)
                    {
                        // Textures are loaded only for model-type skins.
                        Game3DConfig.LoadBallTextures(this.currentBallSkin.TexturePath);
                    }
                    break;
                }
            }
            // Passing isinit as true sets the skin without raising the updateskin event.
            if (!isinit)
            {
                Singleton<NResponder>.Instance.dispatchEvent("updateskin", new ArrayList());
            }
        }


        public void resetTableModel(int tableid)
        {
            if (tableid < 0 || tableid >= Game3DConfig.tableModels.Length)
            {
                tableid = 0;
            }
            // Compares against the clamped id; selecting the current table again returns early and
            // sends no event.
            if (null != currentTableModel && tableid == currentTableModel.ID)
            {
                return;
            }

            foreach (TableModelVO tableModel in Game3DConfig.tableModels)
            {
                if (tableModel.ID == tableid)
                {
                    currentTableModel = tableModel;
                    break;
                }
            }
            // The event carries the clamped id, even if no table matched it.
            ArrayList arr = new ArrayList();
            arr.Add(tableid);
            Singleton<NResponder>.Instance.dispatchEvent("updatetable", arr);
        }

        /// <summary>
        /// The last decimal digit picks a word from numberList and the remaining tens pick a unit
        /// from unitList. Example: 23 gives numberList[3] plus unitList[2]. The value is expected
        /// to be non-negative, since a negative remainder is not a valid index.
        /// </summary>
        public string getNameByValue(int value)
        {
            int theTail = value % 10;
            string theString = Game3DConfig.numberList[theTail];
            int thepow = (value - theTail) / 10;
            string[] theUnitArr = ConfigManager.AppInfoConfig.IsAndroidNextVersion() ? Game3DConfig.loopListBaseBanshu : Game3DConfig.loopListBase;
            // Extends unitList with further copies of loopListBase until the unit index fits.
            while (thepow >= Singleton<Game3DModelLocator>.Instance.unitList.Count)
            {
                foreach (string loopUnit in Game3DConfig.loopListBase)
                {
                    Singleton<Game3DModelLocator>.Instance.unitList.Add(loopUnit);
                }
            }
            string theUnit = Singleton<Game3DModelLocator>.Instance.unitList[thepow];
            string name = theString + theUnit;
            // The labels 1K and 2K are replaced by 1024 and 2048.
            if (name == "1K")
            {
                name = "1024";
            }
            else if (name.Equals("2K"))
            {
                name = "2048";
            }
            return name;
        }

        public int getNewValue()
        {
            // Range's upper bound is exclusive for integers, so the +1 lets numberTo itself be
            // drawn.
            return UnityEngine.Random.Range(numberFrom, numberTo + 1);
        }


        /// <summary>
        /// Example: setLevel(15) gives a range of 6 to 12; setLevel(8) gives 1 to 5, because the
        /// lower bound is clamped to 1.
        /// </summary>
        public void setLevel(int value)
        {
            level = value;
            int theFrom = level - 9;
            if (theFrom < 1)
            {
                theFrom = 1;
            }
            numberFrom = theFrom;
            numberTo = level - 3;
        }

        public Vector3 getWaitBallPos(GameObject thewaitBall)
        {
            // The y value places the ball's centre half its height above 0.1.
            return new Vector3(0f, 0.1f + thewaitBall.transform.localScale.y / 2, -4.2f);
        }

        /// <summary>
        /// A click within 150 ms of the previous one extends the streak; otherwise the count resets
        /// to 1 and nothing is sent. A streak of 2 gives star buff 1, 3 gives 2 and 4 or more gives
        /// 3, and every streak of 2 or more also dispatches ShowDoubleClickSignal with the count.
        /// </summary>
        public void addOneClick()
        {
            System.DateTime now = System.DateTime.Now;
            System.TimeSpan ts = now.Subtract(clickTime).Duration();
            clickTime = now;
            if (ts.TotalMilliseconds < 150)
            {
                ClickCount++;
            }
            else
            {
                ClickCount = 1;
                return;
            }

            switch (ClickCount)
            {
                case 2:
                    ArrayList param = new ArrayList();
                    param.Add(BallBuffType.star);
                    param.Add(1);
                    Singleton<NResponder>.Instance.dispatchEvent("addbuff", param);
                    break;

                case 3:
                    param = new ArrayList();
                    param.Add(BallBuffType.star);
                    param.Add(2);
                    Singleton<NResponder>.Instance.dispatchEvent("addbuff", param);
                    break;

                // Reached when the count goes from 0 to 1 because the first click came within 150
                // ms of initData.
                case 1:
                    break;

                default:
                    param = new ArrayList();
                    param.Add(BallBuffType.star);
                    param.Add(3);
                    Singleton<NResponder>.Instance.dispatchEvent("addbuff", param);
                    break;
            }

            LogManager.Log("连击：" + ClickCount);

            if (ClickCount < 2) return;

            Singleton<BallSignalManager>.Instance.ShowDoubleClickSignal.Dispatch(ClickCount);
        }

        /// <summary>
        /// Returns false whatever the ball count.
        /// </summary>
        public bool isBomb(int ballcount)
        {
            return false;
        }
    }
}
