/*
 * Registers which view class backs each UI name and gives the reverse lookup from view class to
 * name. NameDefineDict is a fixed table that pairs each name with a view Type and a GameObject
 * slot. TypeNameDict builds the inverse of that table lazily on first read and caches it. Name
 * lists every UI identifier, including some with no entry in the table, and OpenType lists the
 * FullScreen and PopUp opening modes.
 */
using com.bribevex.Context.Game.Ball;
using com.bribevex.Context.Game.Login;
using com.bribevex.Context.Game.Scene;
using System;
using System.Collections.Generic;

using UnityEngine;

namespace com.bribevex.Context.UI
{

    public static class UIDefine
    {
        /// <summary>
        /// readonly fixes only the reference; the dictionary itself can still be changed. Every
        /// GameObject slot starts as null. Names such as BeginnerGuide, HallMain and
        /// LoginChooseServer have no entry, so lookups by those names fail.
        /// </summary>
        public readonly static IDictionary<Name, KeyValuePair<Type, GameObject>> NameDefineDict = new Dictionary<Name, KeyValuePair<Type, GameObject>>()
        {

            { Name.AntiAddiction, new KeyValuePair<Type, GameObject>(typeof(AntiAddictionUIView),null)},
            { Name.RealNameAuthentication, new KeyValuePair<Type, GameObject>(typeof(RealNameAuthenticationUIView),null)},
            { Name.ChipMain, new KeyValuePair<Type, GameObject>(typeof(ChipMainUIView),null)},
            { Name.Login, new KeyValuePair<Type, GameObject>(typeof(LoginUIView),null)},
            { Name.BallMain, new KeyValuePair<Type, GameObject>(typeof(BallMainUIView),null)},
            { Name.BallEnd, new KeyValuePair<Type, GameObject>(typeof(BallEndUIView),null)},
            { Name.BallGeXingHua, new KeyValuePair<Type, GameObject>(typeof(BallGeXingHuaUIView),null)},
            { Name.BallLevelUp, new KeyValuePair<Type, GameObject>(typeof(BallLevelUpUIView),null)},
            { Name.BallTable, new KeyValuePair<Type, GameObject>(typeof(BallTableUIView),null)},
            { Name.BallRestart, new KeyValuePair<Type, GameObject>(typeof(BallRestartUIView),null)},
            { Name.BallGetSomethingSuccess, new KeyValuePair<Type, GameObject>(typeof(BallGetSomethingSuccessUIView),null)},
            { Name.PrivateAgreement, new KeyValuePair<Type, GameObject>(typeof(PrivateAgreementUIView),null)},
            
            { Name.RedPacketTiXianJiLu, new KeyValuePair<Type, GameObject>(typeof(RedPacketTiXianJiLuUIView),null)},
            { Name.RedPacketTiXian, new KeyValuePair<Type, GameObject>(typeof(RedPacketTiXianUIView),null)},
            { Name.Setting, new KeyValuePair<Type, GameObject>(typeof(SettingUIView),null)},
            { Name.Turntable, new KeyValuePair<Type, GameObject>(typeof(TurntableUIView),null)},
            
            { Name.MessageBox, new KeyValuePair<Type, GameObject>(typeof(MessageBoxUIView),null)},
            { Name.MessageBox1, new KeyValuePair<Type, GameObject>(typeof(MessageBox1UIView),null)},
            { Name.MessageBox2, new KeyValuePair<Type, GameObject>(typeof(MessageBox2UIView),null)},
            { Name.MessageBox3, new KeyValuePair<Type, GameObject>(typeof(MessageBox3UIView),null)},
            { Name.MessageTextBox, new KeyValuePair<Type, GameObject>(typeof(MessageTextBoxUIView),null)},
            { Name.MessageBoxBuy, new KeyValuePair<Type, GameObject>(typeof(MessageBoxBuyUIView),null)},
            { Name.MessageBoxConnection, new KeyValuePair<Type, GameObject>(typeof(MessageBoxConnectionUIView),null)},

            { Name.SceneLoading, new KeyValuePair<Type, GameObject>(typeof(SceneLoadingUIView),null)},
            
            { Name.NewerAwardRecord, new KeyValuePair<Type, GameObject>(typeof(NewerAwardRecordUIView),null)},
            { Name.NewerAwardMain, new KeyValuePair<Type, GameObject>(typeof(NewerAwardUIView),null)},
            { Name.ServerGift, new KeyValuePair<Type, GameObject>(typeof(ServerGiftUIView),null)},
            { Name.MoneyMain, new KeyValuePair<Type, GameObject>(typeof(MoneyMainUIView),null)},
        };
        /// <summary>
        /// Stays null until TypeNameDict is first read; once it is built, later changes to
        /// NameDefineDict are not reflected.
        /// </summary>
        private static IDictionary<Type, Name> _typeNameDict;
        public static IDictionary<Type, Name> TypeNameDict
        {
            get
            {
                // After the first build, the getter returns the cached map without scanning the
                // table again.
                if (_typeNameDict != null)
                {
                    return _typeNameDict;
                }
                _typeNameDict = new Dictionary<Type, Name>();
                foreach (var pair in NameDefineDict)
                {
                    // Two names sharing one view type would make Add throw. Instead the type is
                    // logged, and the pair enumerated first keeps the mapping.
                    if (_typeNameDict.ContainsKey(pair.Value.Key))
                    {
                        Common.LogManager.LogError(pair.Value.Key);
                        continue;
                    }
                    // Stored as type to name, the inverse of NameDefineDict's name to (type,
                    // GameObject) pairs; the GameObject half is dropped.
                    _typeNameDict.Add(pair.Value.Key, pair.Key);
                }

                return _typeNameDict;
            }
        }

        #region Struct
        /// <summary>
        /// Members take implicit values from their position, so inserting or reordering members
        /// shifts the numbers of all later ones. UIConfig keys its entries by the string form of
        /// the name rather than by the number.
        /// </summary>
        public enum Name
        {
            BeginnerGuide,
            CreateHuman,

            //主界面筹码转盘台
            ChipMain,

            HallMain,
            AntiAddiction,
            BallMain,
            BallEnd,
            BallGeXingHua,
            BallLevelUp,
            BallTable,
            BallRestart,
            BallGetSomethingSuccess,
            PrivateAgreement,
            Setting,
            Turntable,
            RealNameAuthentication,
            RedPacketTiXianJiLu,
            RedPacketTiXian,
            LanguageSwitch,


            Login,
            LoginChooseServer,


            MessageBox,
            MessageBox1,
            MessageBox2,
            MessageBox3,
            MessageTextBox,
            MessageBoxBuy,
            MessageBoxConnection,

            SceneLoading,
            NewerAwardRecord,
            NewerAwardMain,
            ServerGift,
            MoneyMain,
            EditorBuilder,
        }
        /// <summary>
        /// UIData.Type parses OpenOptionString into this enum and passes TypeUtils.GetEnumInvalid
        /// as the default.
        /// </summary>
        public enum OpenType
        {
            FullScreen,
            PopUp,

        }
        #endregion
    }
}
