using UnityEngine;

public partial class Language : MonoBehaviour {
}
