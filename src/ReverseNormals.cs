using UnityEngine;

// If you add this component to an object, it will invert all the normals on the attached mesh each time the game starts.

[RequireComponent(typeof(MeshFilter))]
public class ReverseNormals : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// mesh, unlike sharedMesh, gives this object its own copy, so other objects using the same
		// asset keep their normals.
		MeshFilter filter = GetComponent(typeof (MeshFilter)) as MeshFilter;
		if(filter!=null){
			Mesh mesh = filter.mesh;

			Vector3[] normals = mesh.normals;
			for (int i=0;i<normals.Length;i++)
				normals[i] = -normals[i];
			mesh.normals = normals;

			for (int m=0;m<mesh.subMeshCount;m++)
			{
				int[] triangles = mesh.GetTriangles(m);
				// Swapping two indices reverses each triangle's winding, so back-face culling now
				// shows the inside; flipping normals alone would only change lighting.
				for (int i=0;i<triangles.Length;i+=3)
				{
					int temp = triangles[i + 0];
					triangles[i + 0] = triangles[i + 1];
					triangles[i + 1] = temp;
				}
				mesh.SetTriangles(triangles, m);
			}
		}
    }
	

}
