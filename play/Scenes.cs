using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Stands in for the game's two scenes (engine data that is not here). Scene 0 holds SceneLoader; scene 1 holds one
/// object for each other MonoBehaviour class of the game, populated by the engine stand-in, PlayerData,
/// LanguageMgr, ItemManager and WindowActive waking first. The classes in StartInactive open a panel's job in OnEnable:
/// they start inactive and are opened by command, as the game's buttons open them; the tap games sit in their fight
/// panels' hidden boxes.
/// </summary>
public static class Scenes
{
    public static readonly Type[] StartInactive =
    {
        typeof(BookBtnSetting), typeof(BookItemBuy), typeof(DosaEvent), typeof(DressBtnSetting), typeof(FightManager),
        typeof(FightResultBtn), typeof(FindFight), typeof(GirlChat), typeof(GirlMessage), typeof(MainSelect),
        typeof(RecvServerUser), typeof(RewardBread), typeof(SchaulMgr), typeof(ToonSceneEnding), typeof(TutoBlind),
        typeof(TutoBlind1), typeof(Tutorial2), typeof(Tutorial3), typeof(MokoMsh), typeof(ToonScene),
    };

    /// <summary>Game classes that the game's own code adds at run time instead of placing them in a scene.</summary>
    static readonly Type[] AddedByCode = { typeof(SceneLoader), typeof(CNetworkManager) };

    /// <summary>A new start of the game: its static state as a new process has it, then scene 0.</summary>
    public static void Start(string dataPath, SystemLanguage language)
    {
        Assembly game = typeof(PlayerData).Assembly;
        foreach (Type t in game.GetTypes().Where(t => !t.Name.StartsWith("<") && !t.ContainsGenericParameters))
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly)
                    f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            t.TypeInitializer?.Invoke(null, null);
        }
        Engine.Scenes[0] = () => Engine.BuildScene(new[] { typeof(SceneLoader) }, new Type[0]);
        Engine.Scenes[1] = BuildScene1;
        Engine.Start(dataPath, language);
    }

    static void BuildScene1()
    {
        // WindowActive wakes before Tutorial, whose Awake may resume a step that opens a window (as its script
        // execution order would have it).
        Type[] first = { typeof(PlayerData), typeof(LanguageMgr), typeof(ItemManager), typeof(WindowActive) };
        IEnumerable<Type> rest = typeof(PlayerData).Assembly.GetTypes()
            .Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !first.Contains(t) && !AddedByCode.Contains(t))
            .OrderBy(t => t.Name, StringComparer.Ordinal);
        Engine.BuildScene(first.Concat(rest), StartInactive, Inspector);
    }

    /// <summary>The Inspector's values and wiring, set before the objects wake.</summary>
    static void Inspector()
    {
        // The fatigue slider runs 0-100, as the "%" text does.
        Engine.Find<PlayerData>().FatigueSlider.maxValue = 100;

        // The province list and the address dropdowns' value-changed handlers.
        CitySelect city = Engine.Find<CitySelect>();
        city.First.AddOptions(CitySelect.GetFirstList());
        city.First.onValueChanged += city.OnSecond;
        city.Second.onValueChanged += city.OnThird;
        city.Third.onValueChanged += city.OnLast;
        // The chat's quest window is the quiz panel; the ranking tutorial opens after registration.
        Engine.Find<GirlChat>().QuestWindow = Engine.Find<GirlMessage>().gameObject;
        Engine.Find<DrawMsg>().RankTuto = Engine.Find<Tutorial3>().gameObject;
        // Window 3, which the story fights open (StoryBBang, EemySibi, Tutorial), is the fight panel.
        Engine.Find<WindowActive>().m_WindowList[3] = Engine.Find<FightManager>().gameObject;
        // After the story stages the reward opens Moko's closing talk (MokoMsh) or the ending comic (ToonSceneEnding).
        Engine.Find<RewardItem>().LastMsg = Engine.Find<MokoMsh>().gameObject;
        Engine.Find<RewardItem>().LastToon = Engine.Find<ToonSceneEnding>().gameObject;
        // The quit dialog is hidden until the back key opens it.
        Engine.Find<QuitWindow>().QuitWindowObj.SetActive(false);
        // The fight panel's box, hidden until the dialogue's last step, holds the tap game and its skill bar;
        // the online fight's view, hidden until the talk ends, holds the online tap game and its skill bar.
        Into(Engine.Find<FightManager>().FightBox, Engine.Find<FightClick>(), Engine.Find<SkillManager>());
        Into(Engine.Find<FindFight>().FightingObj, Engine.Find<NetFightClick>(), Engine.Find<SkillManagerNet>());

        // The schedule panel has seven day slots (its code pairs them with its seven-day plan).
        SchaulMgr sched = Engine.Find<SchaulMgr>();
        sched.m_WeekDay = sched.m_WeekDay.Take(7).ToArray();
        sched.m_WeekDayText = sched.m_WeekDayText.Take(7).ToArray();
        // Its start button opens the week's confirm window.
        sched.MainSelectWin = Engine.Find<MainSelect>().gameObject;
        // The nine part-time jobs' day pay and fatigue, as their texts state them (messages 698-721).
        int[] pay = { 40000, 50000, 70000, 100000, 150000, 200000, 200000, 300000, 500000 };
        int[] fatigue = { 10, 15, 20, 20, 15, 20, 10, 15, 50 };
        for (int i = 0; i < pay.Length; i++)
        {
            AlbaText job = sched.AlbaReward[i];
            job.iIndex = i;
            job.iDayGold = job.iMaxDayGold = pay[i];
            job.iFiro = fatigue[i];
        }
        // After the week the event counters open the event shop and the random bread, which closes itself.
        sched.Reward[1] = Engine.Find<DosaEvent>().gameObject;
        RewardBread bread = Engine.Find<RewardBread>();
        sched.Reward[0] = bread.m_Window = bread.gameObject;
    }

    /// <summary>Places the components' objects in a box that starts hidden.</summary>
    static void Into(GameObject box, params Component[] parts)
    {
        box.SetActive(false);
        foreach (Component c in parts)
            c.transform.SetParent(box.transform);
    }
}
