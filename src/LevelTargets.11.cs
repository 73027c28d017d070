using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	GameObject InstantiateTarget_46()
	{
		GameObject tempTarget_789 = new GameObject ("Target");
		tempTarget_789.tag = "Target";

		// The cage is spawned at the origin with no rotation, so until it is moved at the end,
		// each child's world position equals its local position. Every child position below relies
		// on this.
		GameObject tempTarget_233 = (GameObject)Instantiate (m_Cage_1_5, Vector3.zero, Quaternion.identity);
		{
			GameObject tempTarget_314 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_314.name = "Breakable_BR";
			// Parent first, then position. Setting transform.position is a world-space assignment,
			// but it lands in cage-local coordinates only while the cage still sits at the origin.
			tempTarget_314.transform.parent = tempTarget_233.transform;
			// The y = 5 row spans x = -4.5 to 4.5 in steps of 1 (ten blocks, placed out of order
			// across the method). Rows at y = 7 (x = -1.5 to 1.5) and y = 9 (x = -0.5, 0.5) narrow
			// upward. All blocks share z = 2.
			tempTarget_314.transform.position = new Vector3 (-1.5f, 7.00f, 2.00f);
			Breakable tempTarget_559 = tempTarget_314.GetComponent<Breakable>();
			// Each block carries the explosion effect that matches its prefab variant: BR blocks
			// get the BR effect, TL the TL effect, TR the TR effect. Pairing a block with another
			// variant's effect would mismatch the visuals.
			tempTarget_559.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_865 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_865.name = "Breakable_BR";
			tempTarget_865.transform.parent = tempTarget_233.transform;
			tempTarget_865.transform.position = new Vector3 (-0.5f, 7.00f, 2.00f);
			Breakable tempTarget_645 = tempTarget_865.GetComponent<Breakable>();
			tempTarget_645.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_449 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_449.name = "Breakable_BR";
			tempTarget_449.transform.parent = tempTarget_233.transform;
			tempTarget_449.transform.position = new Vector3 (3.5f, 5.00f, 2.00f);
			Breakable tempTarget_770 = tempTarget_449.GetComponent<Breakable>();
			tempTarget_770.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_835 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_835.name = "Breakable_BR";
			tempTarget_835.transform.parent = tempTarget_233.transform;
			tempTarget_835.transform.position = new Vector3 (-3.5f, 5.00f, 2.00f);
			Breakable tempTarget_524 = tempTarget_835.GetComponent<Breakable>();
			tempTarget_524.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_701 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_701.name = "Breakable_BR";
			tempTarget_701.transform.parent = tempTarget_233.transform;
			tempTarget_701.transform.position = new Vector3 (2.5f, 5.00f, 2.00f);
			Breakable tempTarget_456 = tempTarget_701.GetComponent<Breakable>();
			tempTarget_456.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_393 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_393.name = "Breakable_BR";
			tempTarget_393.transform.parent = tempTarget_233.transform;
			tempTarget_393.transform.position = new Vector3 (-2.5f, 5.00f, 2.00f);
			Breakable tempTarget_477 = tempTarget_393.GetComponent<Breakable>();
			tempTarget_477.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_437 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_437.name = "Breakable_BR";
			tempTarget_437.transform.parent = tempTarget_233.transform;
			tempTarget_437.transform.position = new Vector3 (-0.5f, 5.00f, 2.00f);
			Breakable tempTarget_423 = tempTarget_437.GetComponent<Breakable>();
			tempTarget_423.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_796 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_796.name = "Breakable_BR";
			tempTarget_796.transform.parent = tempTarget_233.transform;
			tempTarget_796.transform.position = new Vector3 (0.5f, 9.00f, 2.00f);
			Breakable tempTarget_980 = tempTarget_796.GetComponent<Breakable>();
			tempTarget_980.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_802 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_802.name = "Breakable_BR";
			tempTarget_802.transform.parent = tempTarget_233.transform;
			tempTarget_802.transform.position = new Vector3 (1.5f, 7.00f, 2.00f);
			Breakable tempTarget_1 = tempTarget_802.GetComponent<Breakable>();
			tempTarget_1.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_776 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_776.name = "Breakable_BR";
			tempTarget_776.transform.parent = tempTarget_233.transform;
			tempTarget_776.transform.position = new Vector3 (-0.5f, 9.00f, 2.00f);
			Breakable tempTarget_512 = tempTarget_776.GetComponent<Breakable>();
			tempTarget_512.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_632 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_632.name = "Breakable_BR";
			tempTarget_632.transform.parent = tempTarget_233.transform;
			tempTarget_632.transform.position = new Vector3 (0.5f, 7.00f, 2.00f);
			Breakable tempTarget_37 = tempTarget_632.GetComponent<Breakable>();
			tempTarget_37.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_610 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_610.name = "Breakable_BR";
			tempTarget_610.transform.parent = tempTarget_233.transform;
			tempTarget_610.transform.position = new Vector3 (-1.5f, 5.00f, 2.00f);
			Breakable tempTarget_61 = tempTarget_610.GetComponent<Breakable>();
			tempTarget_61.BlockExplosion = m_Breakable_vfx_br;
		}
		// This is the only TL block. It sits on the centre line (x = 0) at y = 11, between the two
		// TR columns.
		GameObject tempTarget_400 = (GameObject)Instantiate (m_Breakable_tl, Vector3.zero, Quaternion.identity);
		tempTarget_400.name = "Breakable_TL";
		tempTarget_400.transform.parent = tempTarget_233.transform;
		tempTarget_400.transform.position = new Vector3 (0.00f, 11.00f, 2.00f);
		Breakable tempTarget_854 = tempTarget_400.GetComponent<Breakable>();
		tempTarget_854.BlockExplosion = m_Breakable_vfx_tl;
		GameObject tempTarget_990 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_990.name = "Breakable_TR";
		tempTarget_990.transform.parent = tempTarget_233.transform;
		// The TR blocks form two columns at x = -4 and x = 4, at y = 7, 9, 11, 13 and 15. That
		// makes five per side, including the one added further down at (-4, 13).
		tempTarget_990.transform.position = new Vector3 (4.00f, 15.00f, 2.00f);
		Breakable tempTarget_875 = tempTarget_990.GetComponent<Breakable>();
		tempTarget_875.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_985 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_985.name = "Breakable_TR";
		tempTarget_985.transform.parent = tempTarget_233.transform;
		tempTarget_985.transform.position = new Vector3 (-4.00f, 11.00f, 2.00f);
		Breakable tempTarget_154 = tempTarget_985.GetComponent<Breakable>();
		tempTarget_154.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_527 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_527.name = "Breakable_TR";
		tempTarget_527.transform.parent = tempTarget_233.transform;
		tempTarget_527.transform.position = new Vector3 (-4.00f, 15.00f, 2.00f);
		Breakable tempTarget_525 = tempTarget_527.GetComponent<Breakable>();
		tempTarget_525.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_60 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_60.name = "Breakable_TR";
		tempTarget_60.transform.parent = tempTarget_233.transform;
		tempTarget_60.transform.position = new Vector3 (4.00f, 13.00f, 2.00f);
		Breakable tempTarget_403 = tempTarget_60.GetComponent<Breakable>();
		tempTarget_403.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_100 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_100.name = "Breakable_TR";
		tempTarget_100.transform.parent = tempTarget_233.transform;
		tempTarget_100.transform.position = new Vector3 (4.00f, 11.00f, 2.00f);
		Breakable tempTarget_152 = tempTarget_100.GetComponent<Breakable>();
		tempTarget_152.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_328 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_328.name = "Breakable_TR";
		tempTarget_328.transform.parent = tempTarget_233.transform;
		tempTarget_328.transform.position = new Vector3 (-4.00f, 9.00f, 2.00f);
		Breakable tempTarget_842 = tempTarget_328.GetComponent<Breakable>();
		tempTarget_842.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_790 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_790.name = "Breakable_TR";
		tempTarget_790.transform.parent = tempTarget_233.transform;
		tempTarget_790.transform.position = new Vector3 (4.00f, 7.00f, 2.00f);
		Breakable tempTarget_573 = tempTarget_790.GetComponent<Breakable>();
		tempTarget_573.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_298 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_298.name = "Breakable_TR";
		tempTarget_298.transform.parent = tempTarget_233.transform;
		tempTarget_298.transform.position = new Vector3 (-4.00f, 7.00f, 2.00f);
		Breakable tempTarget_774 = tempTarget_298.GetComponent<Breakable>();
		tempTarget_774.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_250 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_250.name = "Breakable_TR";
		tempTarget_250.transform.parent = tempTarget_233.transform;
		tempTarget_250.transform.position = new Vector3 (4.00f, 9.00f, 2.00f);
		Breakable tempTarget_216 = tempTarget_250.GetComponent<Breakable>();
		tempTarget_216.BlockExplosion = m_Breakable_vfx_tr;
		GameObject tempTarget_25 = (GameObject)Instantiate (m_PenguinH, Vector3.zero, Quaternion.identity);
		// The name "CagedObject" is set by hand. Any lookup by name depends on this exact string.
		tempTarget_25.name = "CagedObject";
		tempTarget_25.transform.parent = tempTarget_233.transform;
		// The caged object sits at z = 1.5, half a unit in front of the block plane at z = 2.
		// After the cage moves by (0.5, 0, -5) it ends up at world (0.5, 0.5, -3.5).
		tempTarget_25.transform.position = new Vector3 (0.00f, 0.50f, 1.50f);
		{
			GameObject tempTarget_279 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_279.name = "Breakable_BR";
			tempTarget_279.transform.parent = tempTarget_233.transform;
			tempTarget_279.transform.position = new Vector3 (-4.50f, 5.00f, 2.00f);
			Breakable tempTarget_1000 = tempTarget_279.GetComponent<Breakable>();
			tempTarget_1000.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_56 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_56.name = "Breakable_BR";
			tempTarget_56.transform.parent = tempTarget_233.transform;
			tempTarget_56.transform.position = new Vector3 (1.5f, 5.00f, 2.00f);
			Breakable tempTarget_886 = tempTarget_56.GetComponent<Breakable>();
			tempTarget_886.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_361 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_361.name = "Breakable_BR";
			tempTarget_361.transform.parent = tempTarget_233.transform;
			tempTarget_361.transform.position = new Vector3 (4.50f, 5.00f, 2.00f);
			Breakable tempTarget_349 = tempTarget_361.GetComponent<Breakable>();
			tempTarget_349.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject tempTarget_221 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_221.name = "Breakable_BR";
			tempTarget_221.transform.parent = tempTarget_233.transform;
			tempTarget_221.transform.position = new Vector3 (0.5f, 5.00f, 2.00f);
			Breakable tempTarget_343 = tempTarget_221.GetComponent<Breakable>();
			tempTarget_343.BlockExplosion = m_Breakable_vfx_br;
		}
		GameObject tempTarget_984 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		tempTarget_984.name = "Breakable_TR";
		tempTarget_984.transform.parent = tempTarget_233.transform;
		tempTarget_984.transform.position = new Vector3 (-4.00f, 13.00f, 2.00f);
		Breakable tempTarget_242 = tempTarget_984.GetComponent<Breakable>();
		tempTarget_242.BlockExplosion = m_Breakable_vfx_tr;
		// The four revolving devils come in two pairs. The pair centred at y = 6 starts at angles
		// 270 and 90, and the pair at y = 8 starts at 0 and 180. Each pair starts half a turn
		// apart on the same path.
		GameObject tempTarget_110 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		tempTarget_110.name = "RevolvingDevil";
		tempTarget_110.transform.parent = tempTarget_233.transform;
		// The spawn position uses z = 0, while Center uses z = 2, the block plane. Only Center and
		// the other fields are handed to the component.
		tempTarget_110.transform.position = new Vector3 (0.00f, 6.00f, 0.00f);
		RevolvingDevil tempTarget_104 = tempTarget_110.GetComponent<RevolvingDevil>();
		tempTarget_104.Angle = 270.00f;
		// Speed, Radii1 and Radii2 are identical for all four devils. Only Angle and the centre
		// height tell them apart, so changing one devil's speed would break the paired spacing.
		tempTarget_104.Speed = 100.00f;
		tempTarget_104.Radii1 = 4.60f;
		tempTarget_104.Radii2 = 1.41f;
		tempTarget_104.Center = new Vector3 (0.00f, 6.00f, 2.00f);
		GameObject tempTarget_695 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		tempTarget_695.name = "RevolvingDevil";
		tempTarget_695.transform.parent = tempTarget_233.transform;
		tempTarget_695.transform.position = new Vector3 (0.00f, 6.00f, 0.00f);
		RevolvingDevil tempTarget_838 = tempTarget_695.GetComponent<RevolvingDevil>();
		tempTarget_838.Angle = 90.00f;
		tempTarget_838.Speed = 100.00f;
		tempTarget_838.Radii1 = 4.60f;
		tempTarget_838.Radii2 = 1.41f;
		tempTarget_838.Center = new Vector3 (0.00f, 6.00f, 2.00f);
		GameObject tempTarget_282 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		tempTarget_282.name = "RevolvingDevil";
		tempTarget_282.transform.parent = tempTarget_233.transform;
		tempTarget_282.transform.position = new Vector3 (0.00f, 8.00f, 0.00f);
		RevolvingDevil tempTarget_775 = tempTarget_282.GetComponent<RevolvingDevil>();
		tempTarget_775.Angle = 0.00f;
		tempTarget_775.Speed = 100.00f;
		tempTarget_775.Radii1 = 4.60f;
		tempTarget_775.Radii2 = 1.41f;
		tempTarget_775.Center = new Vector3 (0.00f, 8.00f, 2.00f);
		GameObject tempTarget_499 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		tempTarget_499.name = "RevolvingDevil";
		tempTarget_499.transform.parent = tempTarget_233.transform;
		tempTarget_499.transform.position = new Vector3 (0.00f, 8.00f, 0.00f);
		RevolvingDevil tempTarget_46 = tempTarget_499.GetComponent<RevolvingDevil>();
		tempTarget_46.Angle = 180.00f;
		tempTarget_46.Speed = 100.00f;
		tempTarget_46.Radii1 = 4.60f;
		tempTarget_46.Radii2 = 1.41f;
		tempTarget_46.Center = new Vector3 (0.00f, 8.00f, 2.00f);
		// The cage is renamed, reparented and moved only after all its children are placed. Moving
		// it earlier would make the world positions above land offset by the cage's position.
		tempTarget_233.name = "Cage";
		tempTarget_233.transform.parent = tempTarget_789.transform;
		// The whole cage arrangement shifts by (0.5, 0, -5). For example, the block set at (-1.5,
		// 7, 2) ends up at world (-1, 7, -3).
		tempTarget_233.transform.position = new Vector3 (0.50f, 0.00f, -5.00f);
		// The canister also spawns at the origin with no rotation, so its children are placed in
		// its local frame, just as with the cage.
		GameObject tempTarget_386 = (GameObject)Instantiate (m_Canister_1_0, Vector3.zero, Quaternion.identity);
		{
			GameObject tempTarget_930 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			tempTarget_930.name = "BouncingDevil";
			tempTarget_930.transform.parent = tempTarget_386.transform;
			tempTarget_930.transform.position = new Vector3 (-1.50f, -5.00f, 10.00f);
			// (0.71, 0, 0, 0.71) is roughly a 90 degree turn about X, since sin 45° ≈ cos 45° ≈
			// 0.707. Every canister child gets the same turn, so they all share one orientation
			// relative to the canister.
			tempTarget_930.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil tempTarget_629 = tempTarget_930.GetComponent<BouncingDevil>();
			// This upper pair starts at z = 10 with Speed -5, and its height range is 7 to 10. The
			// lower pair starts at z = 2 with Speed +5 and range 2 to 5. Each devil starts at one
			// end of its range with a speed sign pointing toward the other end.
			tempTarget_629.Speed = -5.00f;
			tempTarget_629.MinHeight = 7.00f;
			// MinHeight must stay below MaxHeight for each devil. Both pairs span 3 units.
			tempTarget_629.MaxHeight = 10.00f;
			GameObject tempTarget_96 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_96.name = "Breakable_BR";
			tempTarget_96.transform.parent = tempTarget_386.transform;
			// The canister blocks are arranged in symmetric x pairs (±0.5) at z = 7 and z = 9,
			// plus single blocks on x = 0 at z = 5 and z = 11.
			tempTarget_96.transform.position = new Vector3 (-0.50f, -1.50f, 7.00f);
			tempTarget_96.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_320 = tempTarget_96.GetComponent<Breakable>();
			tempTarget_320.BlockExplosion = m_Breakable_vfx_br;
			GameObject tempTarget_557 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_557.name = "Breakable_BR";
			tempTarget_557.transform.parent = tempTarget_386.transform;
			tempTarget_557.transform.position = new Vector3 (0.50f, -2.00f, 9.00f);
			tempTarget_557.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_738 = tempTarget_557.GetComponent<Breakable>();
			tempTarget_738.BlockExplosion = m_Breakable_vfx_br;
			GameObject tempTarget_770 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_770.name = "Breakable_BR";
			tempTarget_770.transform.parent = tempTarget_386.transform;
			tempTarget_770.transform.position = new Vector3 (-0.50f, -2.50f, 7.00f);
			tempTarget_770.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_945 = tempTarget_770.GetComponent<Breakable>();
			tempTarget_945.BlockExplosion = m_Breakable_vfx_br;
			GameObject tempTarget_407 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			tempTarget_407.name = "BouncingDevil";
			tempTarget_407.transform.parent = tempTarget_386.transform;
			tempTarget_407.transform.position = new Vector3 (1.50f, -5.00f, 10.00f);
			tempTarget_407.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil tempTarget_340 = tempTarget_407.GetComponent<BouncingDevil>();
			tempTarget_340.Speed = -5.00f;
			tempTarget_340.MinHeight = 7.00f;
			tempTarget_340.MaxHeight = 10.00f;
			GameObject tempTarget_101 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			tempTarget_101.name = "BouncingDevil";
			tempTarget_101.transform.parent = tempTarget_386.transform;
			tempTarget_101.transform.position = new Vector3 (-1.50f, -5.00f, 2.00f);
			tempTarget_101.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil tempTarget_140 = tempTarget_101.GetComponent<BouncingDevil>();
			tempTarget_140.Speed = 5.00f;
			tempTarget_140.MinHeight = 2.00f;
			tempTarget_140.MaxHeight = 5.00f;
			GameObject tempTarget_73 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			tempTarget_73.name = "BouncingDevil";
			tempTarget_73.transform.parent = tempTarget_386.transform;
			tempTarget_73.transform.position = new Vector3 (1.50f, -5.00f, 2.00f);
			tempTarget_73.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil tempTarget_31 = tempTarget_73.GetComponent<BouncingDevil>();
			tempTarget_31.Speed = 5.00f;
			tempTarget_31.MinHeight = 2.00f;
			tempTarget_31.MaxHeight = 5.00f;
			GameObject tempTarget_151 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_151.name = "Breakable_BR";
			tempTarget_151.transform.parent = tempTarget_386.transform;
			tempTarget_151.transform.position = new Vector3 (0.50f, -2.50f, 7.00f);
			tempTarget_151.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_830 = tempTarget_151.GetComponent<Breakable>();
			tempTarget_830.BlockExplosion = m_Breakable_vfx_br;
			GameObject tempTarget_379 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_379.name = "Breakable_BR";
			tempTarget_379.transform.parent = tempTarget_386.transform;
			tempTarget_379.transform.position = new Vector3 (-0.50f, -2.00f, 9.00f);
			tempTarget_379.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_912 = tempTarget_379.GetComponent<Breakable>();
			tempTarget_912.BlockExplosion = m_Breakable_vfx_br;
			GameObject tempTarget_762 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_762.name = "Breakable_BR";
			tempTarget_762.transform.parent = tempTarget_386.transform;
			tempTarget_762.transform.position = new Vector3 (0.50f, -1.50f, 7.00f);
			tempTarget_762.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_581 = tempTarget_762.GetComponent<Breakable>();
			tempTarget_581.BlockExplosion = m_Breakable_vfx_br;
			GameObject tempTarget_286 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_286.name = "Breakable_BR";
			tempTarget_286.transform.parent = tempTarget_386.transform;
			tempTarget_286.transform.position = new Vector3 (0.00f, -2.00f, 11.00f);
			tempTarget_286.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_226 = tempTarget_286.GetComponent<Breakable>();
			tempTarget_226.BlockExplosion = m_Breakable_vfx_br;
			GameObject tempTarget_806 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			tempTarget_806.name = "Breakable_BR";
			tempTarget_806.transform.parent = tempTarget_386.transform;
			tempTarget_806.transform.position = new Vector3 (0.00f, -2.00f, 5.00f);
			tempTarget_806.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable tempTarget_943 = tempTarget_806.GetComponent<Breakable>();
			tempTarget_943.BlockExplosion = m_Breakable_vfx_br;
		}
		// The canister is rotated only after its children are placed. Children keep their local
		// pose and swing with it, so rotating first would leave their world rotations misaligned.
		tempTarget_386.name = "Canister";
		tempTarget_386.transform.parent = tempTarget_789.transform;
		tempTarget_386.transform.position = new Vector3 (-20.00f, 0.00f, -4.00f);
		// Both tilts are about 0.71 and 0.18 in magnitude, so this is a roughly 90 degree turn
		// about X combined with a smaller skew about Y and Z.
		tempTarget_386.transform.rotation = new Quaternion (-0.68f, 0.18f, 0.18f, 0.68f);
		GameObject tempTarget_71 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		tempTarget_71.name = "Cannon";
		tempTarget_71.transform.parent = tempTarget_789.transform;
		// All six cannons stand on a line at y = 2, z = -20. Their x positions are -16, -12, -8,
		// 9, 13 and 17.
		tempTarget_71.transform.position = new Vector3 (13.00f, 2.00f, -20.00f);
		// Cannons with positive x use negative y/z quaternion parts, and those with negative x use
		// positive ones. This mirrors their tilt across the centre. The cannon at x = -8 uses 0.05
		// rather than 0.04.
		tempTarget_71.transform.rotation = new Quaternion (-0.71f, -0.04f, -0.04f, 0.71f);
		GameObject tempTarget_950 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		tempTarget_950.name = "Cannon";
		tempTarget_950.transform.parent = tempTarget_789.transform;
		tempTarget_950.transform.position = new Vector3 (17.00f, 2.00f, -20.00f);
		tempTarget_950.transform.rotation = new Quaternion (-0.71f, -0.04f, -0.04f, 0.71f);
		GameObject tempTarget_145 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		tempTarget_145.name = "Cannon";
		tempTarget_145.transform.parent = tempTarget_789.transform;
		tempTarget_145.transform.position = new Vector3 (-8.00f, 2.00f, -20.00f);
		tempTarget_145.transform.rotation = new Quaternion (-0.71f, 0.05f, 0.05f, 0.71f);
		GameObject tempTarget_662 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		tempTarget_662.name = "Cannon";
		tempTarget_662.transform.parent = tempTarget_789.transform;
		tempTarget_662.transform.position = new Vector3 (-12.00f, 2.00f, -20.00f);
		tempTarget_662.transform.rotation = new Quaternion (-0.71f, 0.04f, 0.04f, 0.71f);
		GameObject tempTarget_462 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		tempTarget_462.name = "Cannon";
		tempTarget_462.transform.parent = tempTarget_789.transform;
		tempTarget_462.transform.position = new Vector3 (-16.00f, 2.00f, -20.00f);
		tempTarget_462.transform.rotation = new Quaternion (-0.71f, 0.04f, 0.04f, 0.71f);
		GameObject tempTarget_348 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		tempTarget_348.name = "Cannon";
		tempTarget_348.transform.parent = tempTarget_789.transform;
		tempTarget_348.transform.position = new Vector3 (9.00f, 2.00f, -20.00f);
		tempTarget_348.transform.rotation = new Quaternion (-0.71f, -0.04f, -0.04f, 0.71f);
		// RollingController is added at runtime rather than taken from a prefab, so these three
		// fields are its only configuration here.
		RollingController tempTarget_432 = tempTarget_789.AddComponent<RollingController>();
		tempTarget_432.SpawnOffset = 44.00f;
		// MinSpeed must not exceed MaxSpeed. Here the range is 5 to 7.
		tempTarget_432.MinSpeed = 5.00f;
		tempTarget_432.MaxSpeed = 7.00f;
		// The root is reset to the origin with no rotation only after all children are attached.
		// Because it was already there, this leaves every child where it was placed.
		tempTarget_789.transform.position = Vector3.zero;
		tempTarget_789.transform.rotation = Quaternion.identity;
		// The caller receives the root named and tagged "Target". The tag must already exist in
		// the project's tag list, or the tag assignment above throws.
		return tempTarget_789;
	}

}
