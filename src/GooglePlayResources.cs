/// <summary>
/// Holds constant identifier strings for Play Games events, achievements and a leaderboard, so that
/// callers refer to them by name instead of by literal. In this document, LoadLevel passes the
/// games-started and timed-games-started event constants to Events.IncrementEvent, and
/// TimedGameManager passes the best-time leaderboard constant to Social.ReportScore. Because these
/// are const, each value is baked into the code that uses it. A changed value only takes effect
/// once that code is recompiled.
/// </summary>
public static class GooglePlayResources
{
	public const string event_correct_answers = "EVENT_CORRECT_ANSWERS_ID";
	public const string achievement_1010_hard_level_1 = "ACHIEVEMENT_HARD_LEVEL_1_ID";
	public const string achievement_1010_hard_level_2 = "ACHIEVEMENT_HARD_LEVEL_2_ID";
	public const string achievement_1010_hard_level_3 = "ACHIEVEMENT_HARD_LEVEL_3_ID";
	public const string achievement_1010_hard_level_4 = "ACHIEVEMENT_HARD_LEVEL_4_ID";
	public const string achievement_1010_hard_level_5 = "ACHIEVEMENT_HARD_LEVEL_5_ID";
	public const string event_timed_games_started = "EVENT_TIMED_GAMES_STARTED_ID";
	public const string achievement_1010_medium_level_1 = "ACHIEVEMENT_MEDIUM_LEVEL_1_ID";
	public const string achievement_1010_medium_level_2 = "ACHIEVEMENT_MEDIUM_LEVEL_2_ID";
	public const string achievement_1010_medium_level_3 = "ACHIEVEMENT_MEDIUM_LEVEL_3_ID";
	public const string achievement_1010_medium_level_4 = "ACHIEVEMENT_MEDIUM_LEVEL_4_ID";
	public const string achievement_1010_medium_level_5 = "ACHIEVEMENT_MEDIUM_LEVEL_5_ID";
	public const string achievement_1010_easy_level_1 = "ACHIEVEMENT_EASY_LEVEL_1_ID";
	public const string achievement_1010_easy_level_2 = "ACHIEVEMENT_EASY_LEVEL_2_ID";
	public const string achievement_1010_easy_level_3 = "ACHIEVEMENT_EASY_LEVEL_3_ID";
	public const string achievement_1010_easy_level_4 = "ACHIEVEMENT_EASY_LEVEL_4_ID";
	public const string achievement_1010_easy_level_5 = "ACHIEVEMENT_EASY_LEVEL_5_ID";
	public const string event_wrong_answers = "EVENT_WRONG_ANSWERS_ID";
	public const string event_games_started = "EVENT_GAMES_STARTED_ID";
	public const string leaderboard_best_time = "LEADERBOARD_BEST_TIME_ID";
	public const string event_games_ended = "EVENT_GAMES_ENDED_ID";
}
