/*
 * Plain data holder pairing a user's name and ID with a list of per-material counts, exposed
 * through auto-properties.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MaterialData {

    string userData_Name = string.Empty;
    string userID = string.Empty;

    IList<int> materialCountList;
    public string UserData_Name { get; set; }
    public string UserID { get; set; }

    public IList<int> MaterialCountList { get; set; }  

}
