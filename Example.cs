#!/usr/bin/env dotnet
#:include src/*.cs
#:include stubs/*.cs
#:property Nullable=disable
// Does the engine's part: lays out the scene, calls Awake, hands in touches.
using System.Reflection;
using UnityEngine;

new GameObject { layer = 20, position = new(100, 380, 50), radius = 20 };
typeof(_c_TouchGuiCheck).GetTypeInfo().GetDeclaredMethod("Awake").Invoke(new _c_TouchGuiCheck(), []);
foreach (var t in args.Select(float.Parse).Chunk(2))
    Console.WriteLine(_c_TouchGuiCheck.Instance.GuiHitCheck(new Vector2 { x = t[0], y = t[1] }));
