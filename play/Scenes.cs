using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Stands in for the game's two scenes (engine data that is not here). Scene 0 holds SceneLoader; scene 1 holds one
/// object for each other MonoBehaviour class of the game, populated by the engine stand-in, PlayerData,
/// LanguageMgr and ItemManager waking first. The classes in StartInactive open a panel's job in OnEnable: they start inactive and are
/// opened by command, as the game's buttons open them.
/// </summary>
public static class Scenes
{
    public static readonly Type[] StartInactive =
    {
        typeof(BookBtnSetting), typeof(BookItemBuy), typeof(DosaEvent), typeof(DressBtnSetting), typeof(FightClick),
        typeof(FightManager), typeof(FightResultBtn), typeof(FindFight), typeof(GirlChat), typeof(GirlMessage),
        typeof(MainSelect), typeof(NetFightClick), typeof(RecvServerUser), typeof(RewardBread), typeof(SchaulMgr),
        typeof(SkillManager), typeof(SkillManagerNet), typeof(ToonSceneEnding), typeof(TutoBlind), typeof(TutoBlind1),
        typeof(Tutorial2), typeof(Tutorial3),
        typeof(MokoMsh), typeof(ToonScene),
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
        Type[] first = { typeof(PlayerData), typeof(LanguageMgr), typeof(ItemManager) };
        IEnumerable<Type> rest = typeof(PlayerData).Assembly.GetTypes()
            .Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !first.Contains(t) && !AddedByCode.Contains(t))
            .OrderBy(t => t.Name, StringComparer.Ordinal);
        // The Inspector's value read at wake: the fatigue slider runs 0-100, as the "%" text does.
        Engine.BuildScene(first.Concat(rest), StartInactive, () => Engine.Find<PlayerData>().FatigueSlider.maxValue = 100);

        // The Inspector's wiring: the province list and the address dropdowns' value-changed handlers.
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

        // The schedule panel has seven day slots (its code pairs them with its seven-day plan).
        SchaulMgr sched = Engine.Find<SchaulMgr>();
        sched.m_WeekDay = sched.m_WeekDay.Take(7).ToArray();
        sched.m_WeekDayText = sched.m_WeekDayText.Take(7).ToArray();
    }
}
