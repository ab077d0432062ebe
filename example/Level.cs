// The start: plays the engine's part, `dotnet run -- LEVEL NAME...`.
using System;
using UnityEngine;

Game.levelNo = int.Parse(args[0]);
// Each argument after the level number becomes a GameObject of that name.
Game.instance.player.levelObjs = Array.ConvertAll(args[1..], n => new GameObject(n));
var prop = new GameObject("prop");
var collider = prop.AddComponent<BoxCollider2D>();
prop.AddComponent<Prop>();
foreach (var obj in Game.instance.player.levelObjs)
{
    // Once the prop's collider is disabled, later objects get no trigger message.
    if (!collider.enabled) break;
    prop.SendMessage("OnTriggerEnter2D", obj.AddComponent<BoxCollider2D>());
    // prop tests false once destroyed.
    Console.WriteLine($"{obj.name}: x {prop.transform.position.x}, scale {prop.transform.localScale.x}{(prop ? "" : ", destroyed")}");
}
