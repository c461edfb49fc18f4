/// <summary>
/// Column of ACHIEVEMENT_COMP_TITLE: daily, accumulated or bonus.
/// </summary>
public enum Achievement { DAY, ACCRUE, BINGO }

/// <summary>
/// The last step of a cumulative track in Strings.ACCRUE_ACHIEVEMENT.
/// </summary>
public enum Achievement_max { ACHIEVEMENT_MAX = 30 }

/// <summary>
/// Columns of ACHIEVEMENT_COMP_MENT for the two bonus missions.
/// </summary>
public enum ACHIVEMENT_TYPE { RSW_FREE = 6, RSW_VIDEO = 7 }

/// <summary>
/// Number of daily achievements.
/// </summary>
public enum Day { MAX = 5 }
