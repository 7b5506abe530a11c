/*
 * Names the application's actions, each pinned to an explicit integer running from 0 to 26 with no
 * gaps.
 */
namespace Monitor.Common.Enumerations
{
    public enum ApplicationActionEnum
    {
        RunReport = 0,
        Filter = 1,
        DownloadCSV = 2,
        NormaliseData = 3,
        UpdateAdvanced = 4,
        UpdateEmailAlerts = 5,
        CreateEmployee = 6,
        UpdateEmployee = 7,
        DeleteEmployee = 8,
        CreateManager = 9,
        UpdateManager = 10,
        DisableManager = 11,
        AddPendingEmployee = 12,
        CreateSLARule = 13,
        UpdateSLARule = 14,
        DeleteSLARule = 15,
        UpdateSpeedTest = 16,
        UpdateTasks = 17,
        CreateTeam = 18,
        UpdateTeam = 19,
        DeleteTeam = 20,
        DownloadClient = 21,
        Watch360 = 22,
        ResetManagerPassword = 23,
        AddSpeedTestServer = 24,
        EditSpeedTestServer = 25,
        /// <summary>
        /// Because every value is explicit, reordering members keeps their numbers, and a new
        /// member needs the next unused value, 27.
        /// </summary>
        DeleteSpeedTestServer = 26,
    }
}
