/*
 * Builds a target hierarchy from prefab fields and returns its root, an empty GameObject tagged
 * "Target". The root gets two children: an m_Lifebuoy instance whose PendulumController receives
 * angle limits and a cycle time, and an m_Cage_1_5 instance. The cage is filled with 71
 * m_Breakable_br pieces, three m_BouncingDevil instances and one m_Turtle instance. Each object is
 * instantiated at the origin, parented, and given a world position while the cage and the root
 * still sit at the origin, so those positions double as offsets. Only after the cage is filled is
 * it named, attached to the root and shifted 2 units along -z, which carries every cage child with
 * it.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Returns a new root on each call, so two calls put two independent hierarchies into the
	/// scene. Every object created here ends up beneath the returned root: the lifebuoy and cage
	/// directly, and all other pieces through the cage. Destroying the returned object therefore
	/// removes the whole tree, and the caller owns it from then on.
	/// </summary>
	private GameObject InstantiateTarget_20()
	{
		// new GameObject() starts at the world origin with identity rotation. That is why the
		// world positions assigned below can also be read as offsets from this root.
		GameObject target = new GameObject();
		target.name = "Target";
		// Unity throws when a tag is assigned that is not defined in the project's tag list, so
		// "Target" must exist there before this method runs.
		target.tag = "Target";
		// Instantiate returns UnityEngine.Object, so the cast relies on m_Lifebuoy holding a
		// GameObject. If the field is unassigned, Instantiate throws before the cast is reached.
		GameObject lifebuoy = (GameObject)Object.Instantiate(m_Lifebuoy, Vector3.zero, Quaternion.identity);
		lifebuoy.name = "Lifebuoy";
		// Setting the parent keeps the object's current world pose, and transform.position is
		// always a world coordinate whatever the parent is. The value set next equals the
		// lifebuoy's offset from Target only because Target stays at the origin.
		lifebuoy.transform.parent = target.transform;
		// Example: with Target at the origin, the lifebuoy ends at (0, 133, 15). That is 133 units
		// above the cage and 17 units further along +z than the cage's final z of -2. The lifebuoy
		// is not under the cage, so the later cage shift leaves it here.
		lifebuoy.transform.position = new Vector3(0f, 133f, 15f);
		// GetComponent returns null when the prefab has no PendulumController. The next assignment
		// would then throw a NullReferenceException and leave the objects created so far in the
		// scene.
		PendulumController pendulum = lifebuoy.GetComponent<PendulumController>();
		// The limits are symmetric around zero, -5 to 5, a span of 10. How they are used is
		// decided inside PendulumController; this method sets them once, before the component's
		// Start would run.
		pendulum.MinAngle = -5f;
		pendulum.MaxAngle = 5f;
		// Set once here and never touched again by this method; the same holds for the two angle
		// limits above.
		pendulum.CycleTime = 3f;
		// The cage keeps Unity's default clone name, has no parent and stays at the origin while
		// it is filled. Its name, parent and offset are applied only at the end, so every child
		// position below is set against an unmoved cage.
		GameObject cage = (GameObject)Object.Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		// Each of the 71 wall pieces repeats five steps: instantiate m_Breakable_br at the origin,
		// name it "Breakable_BR", parent it to the cage, set its position (and for some a
		// rotation), and assign m_Breakable_vfx_br as its BlockExplosion. Their positions fill
		// four layers at y = 5, 7, 9 and 11, spanning x from -4.5 to 4.5 and z from -2.5 to 3.
		GameObject breakableObject1 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		// All wall pieces share this name, so a lookup by name on the cage, such as
		// Transform.Find, returns only one of them. Individual pieces cannot be told apart by
		// name.
		breakableObject1.name = "Breakable_BR";
		// Parenting to the cage is what makes the final -2 z shift move this piece as well; a
		// piece left unparented would stay where it is placed here.
		breakableObject1.transform.parent = cage.transform;
		// After the cage moves, (4.5, 7, -1.75) becomes (4.5, 7, -3.75).
		breakableObject1.transform.position = new Vector3(4.5f, 7f, -1.75f);
		// This quaternion turns the piece about the vertical axis by about 45 degrees, since 2 ×
		// atan(0.38 / 0.92) ≈ 44.9°. The turn is about the piece's own pivot, so it leaves the
		// position just set unchanged. All 16 turned wall pieces sit near corners at height 7 or
		// 11, either at x = ±4.5 with z = -1.75 or 2.25, or at x = ±3.75 with z = -2.5 or 3.
		breakableObject1.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable1 = breakableObject1.GetComponent<Breakable>();
		// Awake on components of an active prefab has already run inside Instantiate, so a
		// Breakable sees this BlockExplosion from Start onward but not in its own Awake.
		breakable1.BlockExplosion = m_Breakable_vfx_br;
		// The three devils get identical Speed, MinHeight and MaxHeight values but different start
		// points, all at z = 5. That places them beyond the z = 3 face of the wall pieces.
		GameObject devilObject1 = (GameObject)Object.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		devilObject1.name = "BouncingDevil";
		devilObject1.transform.parent = cage.transform;
		// Starts at y = 2, the same value as its MinHeight, while the middle devil starts at 7,
		// its MaxHeight. How BouncingDevil treats a start height equal to a limit is decided
		// inside that component.
		devilObject1.transform.position = new Vector3(3f, 2f, 5f);
		BouncingDevil devil1 = devilObject1.GetComponent<BouncingDevil>();
		// These values are set after Instantiate has already run Awake, so only Start and later
		// callbacks of BouncingDevil can see them.
		devil1.Speed = 6f;
		devil1.MinHeight = 2f;
		devil1.MaxHeight = 7f;
		GameObject devilObject2 = (GameObject)Object.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		// The name repeats the first devil's, so the three devils are told apart only by their
		// transforms, not by name.
		devilObject2.name = "BouncingDevil";
		devilObject2.transform.parent = cage.transform;
		// The middle devil sits at x = 0, between the outer two at x = ±3, and at y = 7, which
		// equals its MaxHeight.
		devilObject2.transform.position = new Vector3(0f, 7f, 5f);
		BouncingDevil devil2 = devilObject2.GetComponent<BouncingDevil>();
		devil2.Speed = 6f;
		devil2.MinHeight = 2f;
		devil2.MaxHeight = 7f;
		GameObject devilObject3 = (GameObject)Object.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		devilObject3.name = "BouncingDevil";
		devilObject3.transform.parent = cage.transform;
		// (-3, 2, 5) mirrors the first devil across x = 0 and shares its start height of 2.
		devilObject3.transform.position = new Vector3(-3f, 2f, 5f);
		BouncingDevil devil3 = devilObject3.GetComponent<BouncingDevil>();
		devil3.Speed = 6f;
		devil3.MinHeight = 2f;
		devil3.MaxHeight = 7f;
		GameObject breakableObject2 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject2.name = "Breakable_BR";
		breakableObject2.transform.parent = cage.transform;
		// Like the other unturned pieces, this one keeps the identity rotation it got from
		// Instantiate.
		breakableObject2.transform.position = new Vector3(1.5f, 5f, 3f);
		Breakable breakable2 = breakableObject2.GetComponent<Breakable>();
		breakable2.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject3 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject3.name = "Breakable_BR";
		breakableObject3.transform.parent = cage.transform;
		// On the 5 and 9 layers, corners use unturned pieces at x = ±4.25 with z = -2.25 or 2.75,
		// instead of the turned pieces the 7 and 11 layers use. This piece is one of the four on
		// the y = 5 layer.
		breakableObject3.transform.position = new Vector3(4.25f, 5f, -2.25f);
		Breakable breakable3 = breakableObject3.GetComponent<Breakable>();
		breakable3.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject4 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject4.name = "Breakable_BR";
		breakableObject4.transform.parent = cage.transform;
		breakableObject4.transform.position = new Vector3(-4.5f, 7f, 1f);
		Breakable breakable4 = breakableObject4.GetComponent<Breakable>();
		breakable4.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject5 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject5.name = "Breakable_BR";
		breakableObject5.transform.parent = cage.transform;
		breakableObject5.transform.position = new Vector3(-3f, 5f, 3f);
		Breakable breakable5 = breakableObject5.GetComponent<Breakable>();
		breakable5.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject6 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject6.name = "Breakable_BR";
		breakableObject6.transform.parent = cage.transform;
		breakableObject6.transform.position = new Vector3(-4.5f, 7f, -0.25f);
		Breakable breakable6 = breakableObject6.GetComponent<Breakable>();
		breakable6.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject7 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject7.name = "Breakable_BR";
		breakableObject7.transform.parent = cage.transform;
		// Side pieces at x = ±4.5 are staggered between layers. The 5 and 9 layers place them at z
		// = -1, 0.25 and 1.5, while the 7 and 11 layers use z = -1.75, -0.25, 1 and 2.25. Both
		// sets step by 1.25, but the joints do not line up from one layer to the next.
		breakableObject7.transform.position = new Vector3(-4.5f, 5f, -1f);
		Breakable breakable7 = breakableObject7.GetComponent<Breakable>();
		breakable7.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject8 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject8.name = "Breakable_BR";
		breakableObject8.transform.parent = cage.transform;
		breakableObject8.transform.position = new Vector3(-3f, 9f, -2.5f);
		Breakable breakable8 = breakableObject8.GetComponent<Breakable>();
		breakable8.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject9 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject9.name = "Breakable_BR";
		breakableObject9.transform.parent = cage.transform;
		breakableObject9.transform.position = new Vector3(4.5f, 9f, 0.25f);
		Breakable breakable9 = breakableObject9.GetComponent<Breakable>();
		breakable9.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject10 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject10.name = "Breakable_BR";
		breakableObject10.transform.parent = cage.transform;
		// Along z = -2.5, the 5 and 9 layers place pieces at x = -3, -1.5, 0, 1.5 and 3. The 7 and
		// 11 layers shift by 0.75 to x = ±0.75 and ±2.25 and add turned corner pieces at ±3.75, so
		// joints alternate between layers.
		breakableObject10.transform.position = new Vector3(1.5f, 5f, -2.5f);
		Breakable breakable10 = breakableObject10.GetComponent<Breakable>();
		breakable10.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject11 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject11.name = "Breakable_BR";
		breakableObject11.transform.parent = cage.transform;
		breakableObject11.transform.position = new Vector3(4.5f, 11f, 2.25f);
		// This is one of the highest wall pieces. The cage shift only changes z, so it stays at y
		// = 11.
		breakableObject11.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable11 = breakableObject11.GetComponent<Breakable>();
		breakable11.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject12 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject12.name = "Breakable_BR";
		breakableObject12.transform.parent = cage.transform;
		breakableObject12.transform.position = new Vector3(0f, 5f, -2.5f);
		Breakable breakable12 = breakableObject12.GetComponent<Breakable>();
		breakable12.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject13 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject13.name = "Breakable_BR";
		breakableObject13.transform.parent = cage.transform;
		// (4.25, 9, 2.75) ends at (4.25, 9, 0.75) once the cage moves. It is one of the four
		// unturned corner pieces on the y = 9 layer.
		breakableObject13.transform.position = new Vector3(4.25f, 9f, 2.75f);
		Breakable breakable13 = breakableObject13.GetComponent<Breakable>();
		breakable13.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject14 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject14.name = "Breakable_BR";
		breakableObject14.transform.parent = cage.transform;
		breakableObject14.transform.position = new Vector3(0.75f, 11f, -2.5f);
		Breakable breakable14 = breakableObject14.GetComponent<Breakable>();
		breakable14.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject15 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject15.name = "Breakable_BR";
		breakableObject15.transform.parent = cage.transform;
		// At y = 7, the z = 3 face holds just four pieces: unturned ones at x = ±2.25 and turned
		// ones at ±3.75. The z = -2.5 row at that height holds six.
		breakableObject15.transform.position = new Vector3(-2.25f, 7f, 3f);
		Breakable breakable15 = breakableObject15.GetComponent<Breakable>();
		breakable15.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject16 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject16.name = "Breakable_BR";
		breakableObject16.transform.parent = cage.transform;
		breakableObject16.transform.position = new Vector3(4.5f, 9f, -1f);
		Breakable breakable16 = breakableObject16.GetComponent<Breakable>();
		breakable16.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject17 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject17.name = "Breakable_BR";
		breakableObject17.transform.parent = cage.transform;
		breakableObject17.transform.position = new Vector3(-4.5f, 11f, 2.25f);
		breakableObject17.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable17 = breakableObject17.GetComponent<Breakable>();
		breakable17.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject18 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject18.name = "Breakable_BR";
		breakableObject18.transform.parent = cage.transform;
		breakableObject18.transform.position = new Vector3(4.5f, 11f, -1.75f);
		breakableObject18.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable18 = breakableObject18.GetComponent<Breakable>();
		breakable18.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject19 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject19.name = "Breakable_BR";
		breakableObject19.transform.parent = cage.transform;
		breakableObject19.transform.position = new Vector3(-4.25f, 5f, -2.25f);
		Breakable breakable19 = breakableObject19.GetComponent<Breakable>();
		breakable19.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject20 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject20.name = "Breakable_BR";
		breakableObject20.transform.parent = cage.transform;
		// A turned corner piece on the z = 3 face at y = 7, mirrored by the turned piece at x =
		// 3.75.
		breakableObject20.transform.position = new Vector3(-3.75f, 7f, 3f);
		breakableObject20.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable20 = breakableObject20.GetComponent<Breakable>();
		breakable20.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject21 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject21.name = "Breakable_BR";
		breakableObject21.transform.parent = cage.transform;
		breakableObject21.transform.position = new Vector3(-4.25f, 5f, 2.75f);
		Breakable breakable21 = breakableObject21.GetComponent<Breakable>();
		breakable21.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject22 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject22.name = "Breakable_BR";
		breakableObject22.transform.parent = cage.transform;
		breakableObject22.transform.position = new Vector3(0.75f, 7f, -2.5f);
		Breakable breakable22 = breakableObject22.GetComponent<Breakable>();
		breakable22.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject23 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject23.name = "Breakable_BR";
		breakableObject23.transform.parent = cage.transform;
		breakableObject23.transform.position = new Vector3(-4.5f, 7f, 2.25f);
		breakableObject23.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable23 = breakableObject23.GetComponent<Breakable>();
		breakable23.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject24 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject24.name = "Breakable_BR";
		breakableObject24.transform.parent = cage.transform;
		breakableObject24.transform.position = new Vector3(3f, 9f, -2.5f);
		Breakable breakable24 = breakableObject24.GetComponent<Breakable>();
		breakable24.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject25 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject25.name = "Breakable_BR";
		breakableObject25.transform.parent = cage.transform;
		// At y = 9, the z = 3 face holds only this piece and its mirror at x = -3, apart from the
		// corner pieces at x = ±4.25.
		breakableObject25.transform.position = new Vector3(3f, 9f, 3f);
		Breakable breakable25 = breakableObject25.GetComponent<Breakable>();
		breakable25.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject26 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject26.name = "Breakable_BR";
		breakableObject26.transform.parent = cage.transform;
		breakableObject26.transform.position = new Vector3(-2.25f, 7f, -2.5f);
		Breakable breakable26 = breakableObject26.GetComponent<Breakable>();
		breakable26.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject27 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject27.name = "Breakable_BR";
		breakableObject27.transform.parent = cage.transform;
		breakableObject27.transform.position = new Vector3(3f, 5f, -2.5f);
		Breakable breakable27 = breakableObject27.GetComponent<Breakable>();
		breakable27.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject28 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject28.name = "Breakable_BR";
		breakableObject28.transform.parent = cage.transform;
		breakableObject28.transform.position = new Vector3(-2.25f, 11f, -2.5f);
		Breakable breakable28 = breakableObject28.GetComponent<Breakable>();
		breakable28.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject29 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject29.name = "Breakable_BR";
		breakableObject29.transform.parent = cage.transform;
		breakableObject29.transform.position = new Vector3(4.5f, 11f, 1f);
		Breakable breakable29 = breakableObject29.GetComponent<Breakable>();
		breakable29.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject30 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject30.name = "Breakable_BR";
		breakableObject30.transform.parent = cage.transform;
		breakableObject30.transform.position = new Vector3(1.5f, 9f, -2.5f);
		Breakable breakable30 = breakableObject30.GetComponent<Breakable>();
		breakable30.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject31 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject31.name = "Breakable_BR";
		breakableObject31.transform.parent = cage.transform;
		breakableObject31.transform.position = new Vector3(0f, 9f, -2.5f);
		Breakable breakable31 = breakableObject31.GetComponent<Breakable>();
		breakable31.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject32 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject32.name = "Breakable_BR";
		breakableObject32.transform.parent = cage.transform;
		breakableObject32.transform.position = new Vector3(-4.25f, 9f, -2.25f);
		Breakable breakable32 = breakableObject32.GetComponent<Breakable>();
		breakable32.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject33 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject33.name = "Breakable_BR";
		breakableObject33.transform.parent = cage.transform;
		breakableObject33.transform.position = new Vector3(-0.75f, 11f, -2.5f);
		Breakable breakable33 = breakableObject33.GetComponent<Breakable>();
		breakable33.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject34 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject34.name = "Breakable_BR";
		breakableObject34.transform.parent = cage.transform;
		breakableObject34.transform.position = new Vector3(2.25f, 7f, -2.5f);
		Breakable breakable34 = breakableObject34.GetComponent<Breakable>();
		breakable34.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject35 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject35.name = "Breakable_BR";
		breakableObject35.transform.parent = cage.transform;
		breakableObject35.transform.position = new Vector3(4.5f, 7f, -0.25f);
		Breakable breakable35 = breakableObject35.GetComponent<Breakable>();
		breakable35.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject36 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject36.name = "Breakable_BR";
		breakableObject36.transform.parent = cage.transform;
		// At y = 11, the z = 3 face holds only the two turned corner pieces, this one and its
		// mirror at x = 3.75.
		breakableObject36.transform.position = new Vector3(-3.75f, 11f, 3f);
		breakableObject36.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable36 = breakableObject36.GetComponent<Breakable>();
		breakable36.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject37 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject37.name = "Breakable_BR";
		breakableObject37.transform.parent = cage.transform;
		breakableObject37.transform.position = new Vector3(-3f, 9f, 3f);
		Breakable breakable37 = breakableObject37.GetComponent<Breakable>();
		breakable37.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject38 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject38.name = "Breakable_BR";
		breakableObject38.transform.parent = cage.transform;
		breakableObject38.transform.position = new Vector3(-0.75f, 7f, -2.5f);
		Breakable breakable38 = breakableObject38.GetComponent<Breakable>();
		breakable38.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject39 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject39.name = "Breakable_BR";
		breakableObject39.transform.parent = cage.transform;
		breakableObject39.transform.position = new Vector3(-1.5f, 9f, -2.5f);
		Breakable breakable39 = breakableObject39.GetComponent<Breakable>();
		breakable39.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject40 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject40.name = "Breakable_BR";
		breakableObject40.transform.parent = cage.transform;
		breakableObject40.transform.position = new Vector3(-4.5f, 9f, -1f);
		Breakable breakable40 = breakableObject40.GetComponent<Breakable>();
		breakable40.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject41 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject41.name = "Breakable_BR";
		breakableObject41.transform.parent = cage.transform;
		breakableObject41.transform.position = new Vector3(4.5f, 5f, -1f);
		Breakable breakable41 = breakableObject41.GetComponent<Breakable>();
		breakable41.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject42 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject42.name = "Breakable_BR";
		breakableObject42.transform.parent = cage.transform;
		breakableObject42.transform.position = new Vector3(-1.5f, 5f, -2.5f);
		Breakable breakable42 = breakableObject42.GetComponent<Breakable>();
		breakable42.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject43 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject43.name = "Breakable_BR";
		breakableObject43.transform.parent = cage.transform;
		breakableObject43.transform.position = new Vector3(4.5f, 7f, 2.25f);
		breakableObject43.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable43 = breakableObject43.GetComponent<Breakable>();
		breakable43.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject44 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject44.name = "Breakable_BR";
		breakableObject44.transform.parent = cage.transform;
		breakableObject44.transform.position = new Vector3(3.75f, 11f, 3f);
		breakableObject44.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable44 = breakableObject44.GetComponent<Breakable>();
		breakable44.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject45 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject45.name = "Breakable_BR";
		breakableObject45.transform.parent = cage.transform;
		breakableObject45.transform.position = new Vector3(2.25f, 7f, 3f);
		// Mirrors the piece at (-2.25, 7, 3) across x = 0 on the z = 3 face.
		Breakable breakable45 = breakableObject45.GetComponent<Breakable>();
		breakable45.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject46 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject46.name = "Breakable_BR";
		breakableObject46.transform.parent = cage.transform;
		breakableObject46.transform.position = new Vector3(-4.5f, 11f, -0.25f);
		Breakable breakable46 = breakableObject46.GetComponent<Breakable>();
		breakable46.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject47 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject47.name = "Breakable_BR";
		breakableObject47.transform.parent = cage.transform;
		breakableObject47.transform.position = new Vector3(-4.5f, 11f, 1f);
		Breakable breakable47 = breakableObject47.GetComponent<Breakable>();
		breakable47.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject48 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject48.name = "Breakable_BR";
		breakableObject48.transform.parent = cage.transform;
		breakableObject48.transform.position = new Vector3(-1.5f, 5f, 3f);
		Breakable breakable48 = breakableObject48.GetComponent<Breakable>();
		breakable48.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject49 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject49.name = "Breakable_BR";
		breakableObject49.transform.parent = cage.transform;
		breakableObject49.transform.position = new Vector3(4.5f, 5f, 0.25f);
		Breakable breakable49 = breakableObject49.GetComponent<Breakable>();
		breakable49.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject50 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject50.name = "Breakable_BR";
		breakableObject50.transform.parent = cage.transform;
		breakableObject50.transform.position = new Vector3(-4.5f, 9f, 1.5f);
		Breakable breakable50 = breakableObject50.GetComponent<Breakable>();
		breakable50.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject51 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject51.name = "Breakable_BR";
		breakableObject51.transform.parent = cage.transform;
		breakableObject51.transform.position = new Vector3(-4.25f, 9f, 2.75f);
		Breakable breakable51 = breakableObject51.GetComponent<Breakable>();
		breakable51.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject52 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject52.name = "Breakable_BR";
		breakableObject52.transform.parent = cage.transform;
		breakableObject52.transform.position = new Vector3(2.25f, 11f, -2.5f);
		Breakable breakable52 = breakableObject52.GetComponent<Breakable>();
		breakable52.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject53 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject53.name = "Breakable_BR";
		breakableObject53.transform.parent = cage.transform;
		breakableObject53.transform.position = new Vector3(4.25f, 9f, -2.25f);
		Breakable breakable53 = breakableObject53.GetComponent<Breakable>();
		breakable53.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject54 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject54.name = "Breakable_BR";
		breakableObject54.transform.parent = cage.transform;
		breakableObject54.transform.position = new Vector3(4.25f, 5f, 2.75f);
		Breakable breakable54 = breakableObject54.GetComponent<Breakable>();
		breakable54.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject55 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject55.name = "Breakable_BR";
		breakableObject55.transform.parent = cage.transform;
		breakableObject55.transform.position = new Vector3(-4.5f, 9f, 0.25f);
		Breakable breakable55 = breakableObject55.GetComponent<Breakable>();
		breakable55.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject56 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject56.name = "Breakable_BR";
		breakableObject56.transform.parent = cage.transform;
		breakableObject56.transform.position = new Vector3(-4.5f, 7f, -1.75f);
		breakableObject56.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable56 = breakableObject56.GetComponent<Breakable>();
		breakable56.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject57 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject57.name = "Breakable_BR";
		breakableObject57.transform.parent = cage.transform;
		// With this piece, the z = 3 face at y = 5 has the full set x = -3, -1.5, 0, 1.5 and 3,
		// matching the z = -2.5 row at that height.
		breakableObject57.transform.position = new Vector3(0f, 5f, 3f);
		Breakable breakable57 = breakableObject57.GetComponent<Breakable>();
		breakable57.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject58 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject58.name = "Breakable_BR";
		breakableObject58.transform.parent = cage.transform;
		breakableObject58.transform.position = new Vector3(4.5f, 7f, 1f);
		Breakable breakable58 = breakableObject58.GetComponent<Breakable>();
		breakable58.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject59 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject59.name = "Breakable_BR";
		breakableObject59.transform.parent = cage.transform;
		breakableObject59.transform.position = new Vector3(-3.75f, 7f, -2.5f);
		breakableObject59.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable59 = breakableObject59.GetComponent<Breakable>();
		breakable59.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject60 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject60.name = "Breakable_BR";
		breakableObject60.transform.parent = cage.transform;
		// A turned piece where the z = -2.5 row meets the x = 4.5 side at y = 7. Its mirror at x =
		// -3.75 is placed just above.
		breakableObject60.transform.position = new Vector3(3.75f, 7f, -2.5f);
		breakableObject60.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable60 = breakableObject60.GetComponent<Breakable>();
		breakable60.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject61 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject61.name = "Breakable_BR";
		breakableObject61.transform.parent = cage.transform;
		breakableObject61.transform.position = new Vector3(4.5f, 9f, 1.5f);
		Breakable breakable61 = breakableObject61.GetComponent<Breakable>();
		breakable61.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject62 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject62.name = "Breakable_BR";
		breakableObject62.transform.parent = cage.transform;
		breakableObject62.transform.position = new Vector3(4.5f, 5f, 1.5f);
		Breakable breakable62 = breakableObject62.GetComponent<Breakable>();
		breakable62.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject63 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject63.name = "Breakable_BR";
		breakableObject63.transform.parent = cage.transform;
		breakableObject63.transform.position = new Vector3(3f, 5f, 3f);
		Breakable breakable63 = breakableObject63.GetComponent<Breakable>();
		breakable63.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject64 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject64.name = "Breakable_BR";
		breakableObject64.transform.parent = cage.transform;
		breakableObject64.transform.position = new Vector3(3.75f, 7f, 3f);
		breakableObject64.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable64 = breakableObject64.GetComponent<Breakable>();
		breakable64.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject65 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject65.name = "Breakable_BR";
		breakableObject65.transform.parent = cage.transform;
		breakableObject65.transform.position = new Vector3(-4.5f, 11f, -1.75f);
		// The last turned piece on the x = -4.5 side at y = 11. Its counterpart at z = 2.25 on the
		// same side is also turned.
		breakableObject65.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable65 = breakableObject65.GetComponent<Breakable>();
		breakable65.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject66 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject66.name = "Breakable_BR";
		breakableObject66.transform.parent = cage.transform;
		breakableObject66.transform.position = new Vector3(-4.5f, 5f, 0.25f);
		Breakable breakable66 = breakableObject66.GetComponent<Breakable>();
		breakable66.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject67 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject67.name = "Breakable_BR";
		breakableObject67.transform.parent = cage.transform;
		breakableObject67.transform.position = new Vector3(-3.75f, 11f, -2.5f);
		breakableObject67.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable67 = breakableObject67.GetComponent<Breakable>();
		breakable67.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject68 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject68.name = "Breakable_BR";
		breakableObject68.transform.parent = cage.transform;
		breakableObject68.transform.position = new Vector3(4.5f, 11f, -0.25f);
		Breakable breakable68 = breakableObject68.GetComponent<Breakable>();
		breakable68.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject69 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject69.name = "Breakable_BR";
		breakableObject69.transform.parent = cage.transform;
		breakableObject69.transform.position = new Vector3(-4.5f, 5f, 1.5f);
		Breakable breakable69 = breakableObject69.GetComponent<Breakable>();
		breakable69.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject70 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject70.name = "Breakable_BR";
		breakableObject70.transform.parent = cage.transform;
		breakableObject70.transform.position = new Vector3(3.75f, 11f, -2.5f);
		breakableObject70.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		Breakable breakable70 = breakableObject70.GetComponent<Breakable>();
		breakable70.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakableObject71 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakableObject71.name = "Breakable_BR";
		breakableObject71.transform.parent = cage.transform;
		// After this last wall piece, the locals for all 71 pieces go out of scope when the method
		// returns. From then on the pieces are reachable only as children of the cage.
		breakableObject71.transform.position = new Vector3(-3f, 5f, -2.5f);
		Breakable breakable71 = breakableObject71.GetComponent<Breakable>();
		breakable71.BlockExplosion = m_Breakable_vfx_br;
		// m_Turtle is the last cage child created. It is the only object in this method named
		// "CagedObject", so a lookup by that name under the cage finds just this instance.
		GameObject cagedObject = (GameObject)Object.Instantiate(m_Turtle, Vector3.zero, Quaternion.identity);
		cagedObject.name = "CagedObject";
		cagedObject.transform.parent = cage.transform;
		// (-0.5, 0.5, 0) ends at (-0.5, 0.5, -2) after the cage shift. That is below the lowest
		// wall layer at y = 5 and within the x and z span of the wall pieces.
		cagedObject.transform.position = new Vector3(-0.5f, 0.5f, 0f);
		// The same roughly 45-degree turn about the vertical axis that the turned wall pieces use.
		cagedObject.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		// The cage is named only now, once all of its children are in place; until this point it
		// carries Unity's default clone name.
		cage.name = "Cage";
		// Parenting keeps the cage's world pose, which is still the origin, so none of its
		// children move in this step.
		cage.transform.parent = target.transform;
		// Moving the cage moves every child by the same (0, 0, -2). Wall pieces end with z from
		// -4.5 to 1, the devils at z = 3 and the m_Turtle instance at z = -2, while the lifebuoy
		// stays at z = 15.
		cage.transform.position = new Vector3(0f, 0f, -2f);
		// Target stays at the origin with identity rotation. Every world position assigned above
		// therefore also equals that object's offset from the root when the method returns.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		// The caller receives only the root. Moving or rotating it later carries the lifebuoy, the
		// cage and everything inside the cage along with it.
		return target;
	}
}
