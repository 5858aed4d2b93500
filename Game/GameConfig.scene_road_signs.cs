/*
 * Rebuilds the static road-sign table with two fixed entries, keyed by scene number. Each entry
 * holds rotation triples, a number equal to its key, and position triples.
 */
using System.Collections.Generic;

public partial class GameConfig {

	private static void init_scene_road_signs() {
		if (GameConfigLogFun != null) GameConfigLogFun("config init : scene_road_signs\tmount : 2");
		// Capacity 2 matches the two Adds that follow. Add throws on a duplicate key.
		_scene_road_signs = new Dictionary <object, _unit_of_scene_road_signs>(2);
		_scene_road_signs.Add(10000/*10000*/, new _unit_of_scene_road_signs(new float[][]{new float[]{0,114,0}, new float[]{0,5.2f,0}, new float[]{0,2.8f,0}}, 10000/*10000*/, new float[][]{new float[]{9.4f,1.6f,2.5f}, new float[]{7.5f,1.6f,-8.8f}, new float[]{1.3f,1.6f,7.6f}}));
		// Both arrays hold four triples here, three in the entry above.
		_scene_road_signs.Add(103/*103*/, new _unit_of_scene_road_signs(new float[][]{new float[]{0,154,0}, new float[]{0,252,0}, new float[]{0,168,0}, new float[]{0,141,0}}, 103/*103*/, new float[][]{new float[]{28.3f,1.2f,-7f}, new float[]{13.2f,1.2f,-14f}, new float[]{7.3f,1.2f,3.8f}, new float[]{-2.7f,1.2f,-6f}}));
	}
}
