/*
 * Declares an empty Singleton subclass with no members of its own.
 */
using UnityEngine;
using SA.Pattern;


public class DataSave : Singleton<DataSave> {

}
