/*
 * Plain data holder pairing a user's name and ID with a list of per-fish counts, exposed through
 * auto-properties.
 */
using System.Collections;
using System.Collections.Generic;

public class FishData 
{
    string userData_Name = string.Empty;
    string userID = string.Empty; 

    IList<int> fishCountList;
    public string UserData_Name { get; set; }
    public string UserID { get; set; }

    public IList<int> FishCountList { get; set; }    
}
