// Plays the engine's part.
using UnityEngine;

new TimedObjectDestructor();
new Changescene();
new boss();
Time.Run();
