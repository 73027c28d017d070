/*
 * Builds one complete target as a new object hierarchy: a root named and tagged Target, one cage
 * instance under it, and inside the cage 27 breakable blocks, one caged object and four revolving
 * objects. Each child is instantiated at the origin, parented to the cage and then given a world
 * position while the cage still sits at the origin, so those positions act as cage-local offsets.
 * Only after every child is placed is the cage renamed, attached to the root and moved to
 * (0,0,-3), which carries all children with it. The method returns the root and keeps no other
 * reference to the pieces, so callers reach them only through the hierarchy.
 */
using UnityEngine;
using SuperSplines;

public partial class LevelTargets : MonoBehaviour {
	
	/// <summary>
	/// Needs m_Cage_1_5, m_Breakable_br, m_PenguinF, m_RevolvingAngel, m_RevolvingDevil and
	/// m_Breakable_vfx_br to be assigned. Each call builds a new, independent copy of the whole
	/// target, so two calls give two overlapping targets at the same place.
	/// </summary>
	GameObject InstantiateTarget_35(){
		GameObject Target = new GameObject();
		Target.name = "Target";
		// Unity throws when assigning a tag that is not defined in the project's tag list, so
		// "Target" must exist there.
		Target.tag   = "Target";

		// The cage is created first and left at the origin until the end of the method, which is
		// what lets every child position below be written as a plain offset.
		GameObject Cage_1_5 = (GameObject) Instantiate(m_Cage_1_5,Vector3.zero,Quaternion.identity);
		// The cast assumes the prefab field holds a GameObject; Instantiate returns a plain
		// Object.
		GameObject Breakable_BR = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR.name = "Breakable_BR";
		// Setting parent keeps the world position, and the position assigned next is also in world
		// space. Both equal cage-local values only because the cage is still at the origin with no
		// rotation. If the cage were moved to (0,0,-3) first, this block would keep world (-4,5,0)
		// instead of ending at (-4,5,-3).
		Breakable_BR.transform.parent = Cage_1_5.transform;
		// After the cage moves at the end, this block sits at world (-4,5,-3).
		Breakable_BR.transform.position = new Vector3(-4f,5f,0f);
		// GetComponent returns null when the prefab has no Breakable, and the assignment on the
		// next line would then throw.
		Breakable B_BR = Breakable_BR.GetComponent<Breakable>();
		// Every block receives this same effect reference.
		B_BR.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		// All 27 blocks share the name "Breakable_BR", so a lookup by name cannot tell them apart.
		// The underscore suffixes exist only on the local variables.
		Breakable_BR_.name = "Breakable_BR";
		Breakable_BR_.transform.parent = Cage_1_5.transform;
		Breakable_BR_.transform.position = new Vector3(1f,5f,1.75f);
		Breakable B_BR_ = Breakable_BR_.GetComponent<Breakable>();
		B_BR_.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR__ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR__.name = "Breakable_BR";
		Breakable_BR__.transform.parent = Cage_1_5.transform;
		Breakable_BR__.transform.position = new Vector3(-1f,5f,.75f);
		Breakable B_BR__ = Breakable_BR__.GetComponent<Breakable>();
		B_BR__.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR___ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR___.name = "Breakable_BR";
		Breakable_BR___.transform.parent = Cage_1_5.transform;
		// First block of the middle layer. The blocks form three heights: 16 at y=5, 8 at y=7 and
		// 3 at y=9.
		Breakable_BR___.transform.position = new Vector3(-0.75f,7f,1.75f);
		Breakable B_BR___ = Breakable_BR___.GetComponent<Breakable>();
		B_BR___.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR____ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR____.name = "Breakable_BR";
		Breakable_BR____.transform.parent = Cage_1_5.transform;
		Breakable_BR____.transform.position = new Vector3(0.75f,7f,1.75f);
		Breakable B_BR____ = Breakable_BR____.GetComponent<Breakable>();
		B_BR____.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_____ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_____.name = "Breakable_BR";
		Breakable_BR_____.transform.parent = Cage_1_5.transform;
		// One of only three blocks on the top layer at y=9, with x at 2.5, -2.5 and 0.
		Breakable_BR_____.transform.position = new Vector3(2.5f,9f,.5f);
		Breakable B_BR_____ = Breakable_BR_____.GetComponent<Breakable>();
		B_BR_____.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR______ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR______.name = "Breakable_BR";
		Breakable_BR______.transform.parent = Cage_1_5.transform;
		// Same x and y as the block at (-1,5,.75), one unit further along z.
		Breakable_BR______.transform.position = new Vector3(-1f,5f,1.75f);
		Breakable B_BR______ = Breakable_BR______.GetComponent<Breakable>();
		B_BR______.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_______ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_______.name = "Breakable_BR";
		Breakable_BR_______.transform.parent = Cage_1_5.transform;
		Breakable_BR_______.transform.position = new Vector3(-2f,7f,0f);
		Breakable B_BR_______ = Breakable_BR_______.GetComponent<Breakable>();
		B_BR_______.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR________.name = "Breakable_BR";
		Breakable_BR________.transform.parent = Cage_1_5.transform;
		Breakable_BR________.transform.position = new Vector3(2f,7f,0f);
		Breakable B_BR________ = Breakable_BR________.GetComponent<Breakable>();
		B_BR________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_________.name = "Breakable_BR";
		Breakable_BR_________.transform.parent = Cage_1_5.transform;
		// Same x and y as the block at (1,5,1.75), one unit nearer along z.
		Breakable_BR_________.transform.position = new Vector3(1f,5f,.75f);
		Breakable B_BR_________ = Breakable_BR_________.GetComponent<Breakable>();
		B_BR_________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR__________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR__________.name = "Breakable_BR";
		Breakable_BR__________.transform.parent = Cage_1_5.transform;
		Breakable_BR__________.transform.position = new Vector3(-2f,5f,2f);
		Breakable B_BR__________ = Breakable_BR__________.GetComponent<Breakable>();
		B_BR__________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR___________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR___________.name = "Breakable_BR";
		Breakable_BR___________.transform.parent = Cage_1_5.transform;
		Breakable_BR___________.transform.position = new Vector3(-2.5f,9f,0f);
		Breakable B_BR___________ = Breakable_BR___________.GetComponent<Breakable>();
		B_BR___________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR____________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR____________.name = "Breakable_BR";
		Breakable_BR____________.transform.parent = Cage_1_5.transform;
		Breakable_BR____________.transform.position = new Vector3(0f,9f,1.75f);
		Breakable B_BR____________ = Breakable_BR____________.GetComponent<Breakable>();
		B_BR____________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_____________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_____________.name = "Breakable_BR";
		Breakable_BR_____________.transform.parent = Cage_1_5.transform;
		Breakable_BR_____________.transform.position = new Vector3(-3.5f,5f,1f);
		Breakable B_BR_____________ = Breakable_BR_____________.GetComponent<Breakable>();
		B_BR_____________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR______________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR______________.name = "Breakable_BR";
		Breakable_BR______________.transform.parent = Cage_1_5.transform;
		Breakable_BR______________.transform.position = new Vector3(2f,5f,0f);
		Breakable B_BR______________ = Breakable_BR______________.GetComponent<Breakable>();
		B_BR______________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_______________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_______________.name = "Breakable_BR";
		Breakable_BR_______________.transform.parent = Cage_1_5.transform;
		Breakable_BR_______________.transform.position = new Vector3(-3f,5f,0f);
		Breakable B_BR_______________ = Breakable_BR_______________.GetComponent<Breakable>();
		B_BR_______________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR________________.name = "Breakable_BR";
		Breakable_BR________________.transform.parent = Cage_1_5.transform;
		Breakable_BR________________.transform.position = new Vector3(3f,5f,2f);
		Breakable B_BR________________ = Breakable_BR________________.GetComponent<Breakable>();
		B_BR________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_________________.name = "Breakable_BR";
		Breakable_BR_________________.transform.parent = Cage_1_5.transform;
		Breakable_BR_________________.transform.position = new Vector3(2.5f,5f,1f);
		Breakable B_BR_________________ = Breakable_BR_________________.GetComponent<Breakable>();
		B_BR_________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR__________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR__________________.name = "Breakable_BR";
		Breakable_BR__________________.transform.parent = Cage_1_5.transform;
		// The only block with a negative z offset, so it ends at world z -3.25, the front-most of
		// the blocks.
		Breakable_BR__________________.transform.position = new Vector3(0f,5f,-0.25f);
		Breakable B_BR__________________ = Breakable_BR__________________.GetComponent<Breakable>();
		B_BR__________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR___________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR___________________.name = "Breakable_BR";
		Breakable_BR___________________.transform.parent = Cage_1_5.transform;
		Breakable_BR___________________.transform.position = new Vector3(0f,7f,.25f);
		Breakable B_BR___________________ = Breakable_BR___________________.GetComponent<Breakable>();
		B_BR___________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR____________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR____________________.name = "Breakable_BR";
		Breakable_BR____________________.transform.parent = Cage_1_5.transform;
		Breakable_BR____________________.transform.position = new Vector3(2.5f,7f,1f);
		Breakable B_BR____________________ = Breakable_BR____________________.GetComponent<Breakable>();
		B_BR____________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_____________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_____________________.name = "Breakable_BR";
		Breakable_BR_____________________.transform.parent = Cage_1_5.transform;
		Breakable_BR_____________________.transform.position = new Vector3(0f,5f,.75f);
		Breakable B_BR_____________________ = Breakable_BR_____________________.GetComponent<Breakable>();
		B_BR_____________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR______________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR______________________.name = "Breakable_BR";
		Breakable_BR______________________.transform.parent = Cage_1_5.transform;
		Breakable_BR______________________.transform.position = new Vector3(-3f,7f,0f);
		Breakable B_BR______________________ = Breakable_BR______________________.GetComponent<Breakable>();
		B_BR______________________.BlockExplosion = m_Breakable_vfx_br;
		
		// The caged object gets no component setup here. It keeps whatever the m_PenguinF prefab
		// carries.
		GameObject Sphere_ = (GameObject) Instantiate(m_PenguinF,Vector3.zero,Quaternion.identity);
		Sphere_.name = "CagedObject";
		Sphere_.transform.parent = Cage_1_5.transform;
		// At y=.5 it sits well below the lowest block layer at y=5, and it ends at world
		// (0,.5,-1.5).
		Sphere_.transform.position = new Vector3(0f,.5f,1.5f);
		
		GameObject Breakable_BR_______________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_______________________.name = "Breakable_BR";
		Breakable_BR_______________________.transform.parent = Cage_1_5.transform;
		// Mirrors the block at (-3.5,5,1) across x=0.
		Breakable_BR_______________________.transform.position = new Vector3(3.5f,5f,1f);
		Breakable B_BR_______________________ = Breakable_BR_______________________.GetComponent<Breakable>();
		B_BR_______________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR________________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR________________________.name = "Breakable_BR";
		Breakable_BR________________________.transform.parent = Cage_1_5.transform;
		Breakable_BR________________________.transform.position = new Vector3(3f,7f,0f);
		Breakable B_BR________________________ = Breakable_BR________________________.GetComponent<Breakable>();
		B_BR________________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR_________________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR_________________________.name = "Breakable_BR";
		Breakable_BR_________________________.transform.parent = Cage_1_5.transform;
		Breakable_BR_________________________.transform.position = new Vector3(3f,5f,0f);
		Breakable B_BR_________________________ = Breakable_BR_________________________.GetComponent<Breakable>();
		B_BR_________________________.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject Breakable_BR__________________________ = (GameObject) Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		Breakable_BR__________________________.name = "Breakable_BR";
		Breakable_BR__________________________.transform.parent = Cage_1_5.transform;
		Breakable_BR__________________________.transform.position = new Vector3(-2f,5f,0f);
		Breakable B_BR__________________________ = Breakable_BR__________________________.GetComponent<Breakable>();
		B_BR__________________________.BlockExplosion = m_Breakable_vfx_br;
		
		// Four revolving objects follow: two from m_RevolvingAngel and two from m_RevolvingDevil.
		// All four get the same Speed, Radii1, Radii2 and Center, and they differ only in Angle.
		GameObject RevolvingAngel = (GameObject) Instantiate(m_RevolvingAngel,Vector3.zero,Quaternion.identity);
		RevolvingAngel.name = "RevolvingAngel";
		RevolvingAngel.transform.parent = Cage_1_5.transform;
		// All four start at the same point, which becomes world (0,6,-3) once the cage moves.
		RevolvingAngel.transform.position = new Vector3(0f,6f,0f);
		// global:: names the component type explicitly, separating it from the local GameObject
		// variable that has the same name.
		global::RevolvingAngel RA = RevolvingAngel.GetComponent<global::RevolvingAngel>();
		// The four Angle values are 0, 90, 180 and 270, a quarter turn apart. In order they
		// alternate devil, angel, devil, angel.
		RA.Angle = 270f;
		RA.Speed = 80f;
		RA.Radii1 = 4.07f;
		RA.Radii2 = 2.21f;
		// Center is stored as a plain Vector3 value, so moving the cage later does not change it;
		// it stays (-.25,6,.88).
		RA.Center = new Vector3(-.25f,6f,.88f);
		
		GameObject RevolvingAngel_ = (GameObject) Instantiate(m_RevolvingAngel,Vector3.zero,Quaternion.identity);
		RevolvingAngel_.name = "RevolvingAngel";
		RevolvingAngel_.transform.parent = Cage_1_5.transform;
		RevolvingAngel_.transform.position = new Vector3(0f,6f,0f);
		global::RevolvingAngel RA_ = RevolvingAngel_.GetComponent<global::RevolvingAngel>();
		// Half a turn from the first angel's 270.
		RA_.Angle = 90f;
		RA_.Speed = 80f;
		RA_.Radii1 = 4.07f;
		RA_.Radii2 = 2.21f;
		RA_.Center = new Vector3(-.25f,6f,.88f);
		
		GameObject RevolvingDevil = (GameObject) Instantiate(m_RevolvingDevil,Vector3.zero,Quaternion.identity);
		RevolvingDevil.name = "RevolvingDevil";
		RevolvingDevil.transform.parent = Cage_1_5.transform;
		RevolvingDevil.transform.position = new Vector3(0f,6f,0f);
		// Same setup as the angels, but read through the RevolvingDevil component.
		global::RevolvingDevil RD = RevolvingDevil.GetComponent<global::RevolvingDevil>();
		// 0 and 180 fill the gaps between the angels' 90 and 270.
		RD.Angle = 0f;
		RD.Speed = 80f;
		RD.Radii1 = 4.07f;
		RD.Radii2 = 2.21f;
		// Speed, Radii1, Radii2 and Center are repeated on all four objects. Changing one object
		// alone gives it values that differ from the other three.
		RD.Center = new Vector3(-.25f,6f,.88f);
		
		GameObject RevolvingDevil_ = (GameObject) Instantiate(m_RevolvingDevil,Vector3.zero,Quaternion.identity);
		RevolvingDevil_.name = "RevolvingDevil";
		RevolvingDevil_.transform.parent = Cage_1_5.transform;
		RevolvingDevil_.transform.position = new Vector3(0f,6f,0f);
		global::RevolvingDevil RD_ = RevolvingDevil_.GetComponent<global::RevolvingDevil>();
		RD_.Angle = 180f;
		RD_.Speed = 80f;
		RD_.Radii1 = 4.07f;
		RD_.Radii2 = 2.21f;
		// Last child added; the cage is finished only after this.
		RD_.Center = new Vector3(-.25f,6f,.88f);

		// Until here the instance carries Unity's clone name, the prefab name with "(Clone)"
		// appended.
		Cage_1_5.name = "Cage";
		// The root is still at the origin, so the cage position set next is also its local offset
		// under the root.
		Cage_1_5.transform.parent = Target.transform;
		// Moves the whole cage and all its children by -3 along z. For example, the top block at
		// (2.5,9,.5) ends at world (2.5,9,-2.5).
		Cage_1_5.transform.position = new Vector3(0f,0f,-3f);

		// The root was created at the origin, so after these two lines the cage's world position
		// still equals its local offset (0,0,-3).
		Target.transform.position = Vector3.zero;
		Target.transform.rotation = Quaternion.identity;

		// The caller receives only the root. Destroying it also removes the cage and every child
		// created above.
		return Target;
	}
}
