// Stand-in for the outside asset script GunJS: only a field type here, so it has no members.
using UnityEngine;

public class GunJS : MonoBehaviour { }
