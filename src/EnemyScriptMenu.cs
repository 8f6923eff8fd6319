/*
 * A menu boxer that inherits the player's punch and idle calls unchanged.
 */
using UnityEngine;

public class EnemyScriptMenu : PlayerScriptMenu {
}
