// The program's start: plays the engine's part.
using System;
using System.Threading;
using UnityEngine;

// Drives three scripts as the engine would, wiring fields, sending lifecycle messages by name and
// printing each result for JobTests to compare.
Character_Trigger trigger = new GameObject().AddComponent<Character_Trigger>();
trigger.tractorcontrol = new GameObject();
trigger.charactorcontrol = new GameObject();
trigger.player_control = new GameObject();
trigger.player = new GameObject();
trigger.imagee = new GameObject();
trigger.gameObject.SendMessage("Start");
GameObject pla = new();
pla.tag = "Pla";
trigger.OnTriggerEnter(pla.AddComponent<Collider>());
// MonoBehaviour.Invoke runs its method later on a task, so the sleep gives such work 5.5 s before
// activeSelf is read.
Thread.Sleep(5500);
Console.WriteLine("Tractor: " + trigger.tractorcontrol.activeSelf);

DirectionalArrow arrow = new GameObject().AddComponent<DirectionalArrow>();
Transform target = new GameObject().transform;
target.position = new Vector3(3, -2, 4);
arrow.UpdateTarget(target);
arrow.gameObject.SendMessage("LateUpdate");
// JobTests expects (0.6, 0, 0.8), which is (3, 0, 4) divided by its length 5.
Console.WriteLine("Arrow: " + arrow.transform.forward);

GameObject car = new();
GameObject extra = new();
extra.transform.parent = car.transform;
extra.AddComponent<RCC_AddOtherWheels>().otherWheelsColliders = new[] { car.AddComponent<RCC_WheelCollider>(), car.AddComponent<RCC_WheelCollider>() };
RCC_CarControllerV3 vehicle = car.AddComponent<RCC_CarControllerV3>();
// The stub's AddComponent sends no OnEnable, so it is sent here, once the controller on car
// exists.
extra.SendMessage("OnEnable");
Console.WriteLine("Wheels: " + vehicle.ExtraRearWheelsCollider.Length);
extra.SetActive(false);
Console.WriteLine("Wheels: " + vehicle.ExtraRearWheelsCollider.Length);
