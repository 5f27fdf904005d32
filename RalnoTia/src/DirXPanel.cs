using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace RalnoTia
{
  /// <summary>
  /// Panel z komponentem DirectX9 umożliwiającym ładowanie oraz wyświetlanie
  /// modeli 3D.
  /// </summary>
  public class DirXPanel : Panel
  { 
    /// \defgroup pub_dirtx DirXPanel
    /// \ingroup dirtx_mod
    /// @{
    /// \name Publiczna metod DirXPanel
    /// @{
    //
    /// \brief Konstruktor - tworzy urządzenie DirectX oraz inne potrzebne zasoby.
    public DirXPanel()
    {
      // The same PresentParameters instance is kept and passed again to Device.Reset in
      // AttemptRecovery.
      presentParameters = CreatePresentParameters();
      device = new Device(0, DeviceType.Hardware, this, CreateFlags.HardwareVertexProcessing, presentParameters);
      // InitDevice must run before SetCameraPosition, because SetCameraPosition aims Lights[0],
      // which SetupLights configures.
      InitDevice();			

      device.DeviceReset += new System.EventHandler(this.OnDeviceReset);
      
      this.MouseMove += new MouseEventHandler(DirXPanel_MouseMove);
      this.MouseDown += new MouseEventHandler(DirXPanel_MouseDown);
      this.MouseWheel += new MouseEventHandler(HandleMouseWheel);

      // OnDeviceLost does nothing; a lost device is detected when Present throws, and is then
      // recovered in Render.
      device.DeviceLost += new EventHandler(OnDeviceLost);
      // All camera vectors start at zero; SetCameraPosition then builds the actual view from the
      // camera's angles and distance.
      camera = new Camera(new Vector3(0f, 0f, 0f), new Vector3(0.0f, 0f, 0f), new Vector3(0f, 0.0f, 0f));
      SetCameraPosition();
      sphere = Mesh.Sphere(device, 0.04f, 20, 20);
      sa = new List<SortData>();
      dxmod = new List<DirXModel>();
      // -1 means no active model; Render skips the markers while am is -1.
      am = -1;
      snd = new SoundControl("");
    }
    //----------------------------

    /// \brief Metoda pomocnicza - sprawdza, czy format bufora głębokości jest
    /// dostępny i zgodny z formatem adaptera oraz bufora tylnego.
    bool IsDepthFormatOK(DepthFormat depthFmt, Format adapterFmt, Format backbufferFmt, out int result)
    {
      // Both checks run against the default adapter with a hardware device, the same kind the
      // constructor creates.
      AdapterInformation adapterInfo = Manager.Adapters.Default;
          
      // Verify that the depth format exists
      if (Manager.CheckDeviceFormat(adapterInfo.Adapter, DeviceType.Hardware, adapterFmt, Usage.DepthStencil, ResourceType.Surface, depthFmt, out result))
      {
        // Verify that the depth format is compatible
        if (Manager.CheckDepthStencilMatch(adapterInfo.Adapter, DeviceType.Hardware, adapterFmt, backbufferFmt, depthFmt, out result))
        {
          return true;
        }
      }
      return false;
    }

    /// \brief Metoda pomocnicza - tworzy egzemplarz PresentParameters używany
    /// w DirectX9 do wyświetlania.
    private static PresentParameters CreatePresentParameters()
    {
      PresentParameters presentParams = new PresentParameters();
      presentParams.BackBufferFormat = Format.A2R10G10B10;
      presentParams.Windowed = true;
      // Direct3D 9 only allows multisampling with SwapEffect.Discard, so these two settings must
      // change together.
      presentParams.SwapEffect = SwapEffect.Discard;
      presentParams.AutoDepthStencilFormat = DepthFormat.D24S8;
      presentParams.MultiSample = MultiSampleType.EightSamples;
      presentParams.MultiSampleQuality = 0;
      presentParams.EnableAutoDepthStencil = true;
      return presentParams;
    }
    //----------------------------

    /// \brief Dodaj nowy empty (komponenty)
    public void AddEmpty()
    {
      dxmod.Add(new DirXModel(device));
      am = dxmod.Count - 1;
    }
    //-------------------

    /// \brief Dodaj nowy model.
    public void AddMod(string dir, string fname, float size)
    {
      // am is set to the new model before loading, so the model is active even if from3DFile fails
      // partway.
      dxmod.Add(new DirXModel(device));
      am = dxmod.Count - 1;
      dxmod.Last().from3DFile(device, dir, fname, size);
      // The animation is sized by the joint count that from3DFile has just loaded, so it has to
      // come after the load.
      dxmod.Last().anim = new Animation(dxmod.Last().jo.Count, 1000, dxmod.Last().act_ms);
    }
    //----------------------------

    /// \brief Zamiana jednego modelu (im) na inny (im).
    public void ReplaceMod(string dir, string fname, float size, int mod_ind)
    {
      // The model being replaced also becomes the active one. mod_ind must be a valid index into
      // dxmod.
      am = mod_ind;
      dxmod[am].from3DFile(device, dir, fname, size);
    }
    //---------------------------

    /// \brief Inicjalizacja urządzenia DirectX9.
    public void InitDevice()
    {
      device.RenderState.ZBufferEnable = true;
      // This is the default vertex format. DrawGrid switches to PositionColored while it draws the
      // grid.
      device.VertexFormat = CustomVertex.PositionNormalTextured.Format; 
      device.RenderState.ShadeMode = ShadeMode.Phong;				
      device.RenderState.NormalDegree = DegreeType.Quadratic;
      device.RenderState.CullMode = Cull.None;
      device.RenderState.BlendOperation = BlendOperation.Add;
      device.RenderState.AlphaBlendEnable = true;
      device.RenderState.SourceBlend = Blend.SourceAlpha;
      device.RenderState.DestinationBlend = Blend.InvSourceAlpha;      

      SetupLights(device);
      // InitDevice also runs on every DeviceReset, so this flag is cleared again after a
      // successful reset.
      deviceLost = false;
    }
    //----------------------------

    /// \brief Główna funkcja renderująca.
    public void Render()
    {
      // The flag is tested twice: once to try a recovery, then again to skip the frame while the
      // device is still lost.
      if(deviceLost)
        AttemptRecovery();
      if(deviceLost)
        return;

      if (light_bcg)
        device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.FromArgb(125, 125, 125), 1.0f, 0);
      else
        device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.FromArgb(35, 35, 35), 1.0f, 0);

      if (is_solid)
        device.RenderState.FillMode = FillMode.Solid;
      else
        device.RenderState.FillMode = FillMode.WireFrame;

      device.BeginScene();

      // Ustaw perspektywę rzutowania (zmienia się zależnie od wybranego widoku)
      if (top_view == -1)
        device.Transform.Projection = Matrix.PerspectiveFovLH((float)Math.PI / 4, this.Width / (float)this.Height, 0.2f, 700.0f);
      else
        device.Transform.Projection = Matrix.PerspectiveFovLH((float)Math.PI / 2.8f, this.Width / (float)this.Height, 0.2f, 700.0f);

      device.Transform.View = camera.ViewMatrix;

      Material mat = new Material();

      // Rysuj grid - siatkę podłoża - plansza do rysowania
      DrawGrid();

      device.RenderState.SpecularMaterialSource = ColorSource.Material;
      if (specular_on)
        device.RenderState.SpecularEnable = true;
      else
        device.RenderState.SpecularEnable = false;

      // Rysuj wszystkie modele
      for (int i = 0; i < dxmod.Count; i++)
      {
        // The world matrix is reset before each model, so a transform left by one model's Draw
        // does not carry into the next.
        device.Transform.World = Matrix.Identity;
        dxmod[i].Draw(device, -1, textures);
      }

      // Rysuj markery (nowe) (dla am)
      mat.Ambient = Color.DarkGreen;
      mat.Diffuse = Color.Green;
      device.Material = mat;
      if (am != -1)
      {
        for (int i = 0; i < temp_merk.Count; i++)
        {
          // Marker positions are in world coordinates, so the sphere is only translated.
          device.Transform.World = Matrix.Identity * Matrix.Translation(temp_merk[i]);
          sphere.DrawSubset(0);
        }
      }

      // Rysuj markery (stare) (dla am)
      mat.Ambient = Color.Blue;
      mat.Diffuse = Color.Blue;
      device.Material = mat;
      // Stored markers belong to the active model only. Other models' markers are not drawn.
      if (am != -1)
      for (int i = 0; i < dxmod[am].marker.Count; i++)
      {
        device.Transform.World = Matrix.Identity * Matrix.Translation(dxmod[am].marker[i]);
        sphere.DrawSubset(0);
      }

      device.EndScene();

      try
      {
        // Present is the call that reports device loss. The next Render call then tries to
        // recover.
        device.Present();
      }
      catch(Microsoft.DirectX.Direct3D.DeviceLostException)
      {
        deviceLost = true;
      }
    }
    //----------------------------

    /// \brief Ustawia na żądanie kąt obrotu danego stawu (joint) (None - dla joint).
    public void SetJAngle(int joint, float a1, float a2, float a3)
    {
      dxmod[am].RotateJoint(joint, new Vector3(a1, a2, a3));
    }
    //-------------------

    /// \brief Ustawia na żądanie kąt obrotu danego stawu (joint)(None - dla joint).
    public void SetJAngle(int joint, Vector3 rot)
    {
      SetJAngle(joint, rot.X, rot.Y, rot.Z);
    }
    //-------------------

    /// \brief Ustawia na żądanie offset do punktu stawu (joint)(None - dla joint).
    public void SetJOffset(int joint, float o1, float o2, float o3)
    {
      // This writes only the joint's base offset. Animation sets are left untouched.
      dxmod[am].jo[joint].offs.X = o1; dxmod[am].jo[joint].offs.Y = o2; dxmod[am].jo[joint].offs.Z = o3;
    }

    /// <summary>
    /// Adds the offset and rotation to joint jo in every point of the active set, or of all sets.
    /// With mirror on, the paired left or right joint gets the same offset, with the X and Z
    /// rotations negated.
    /// </summary>
    public void OffsetAll(float o1, float o2, float o3, float a1, float a2, float a3, int jo, bool all_sets, bool mirror)
    {
      int act_s, mirr;
      string mirr_name;
      act_s = dxmod[am].anim.act_set;
      mirr = -1;
      mirr_name = "";
      if (mirror)
      {
        mirr_name = dxmod[am].jo[jo].name;
        // Only the part of the name from the first '-' onward is used to find the pair.
        if (mirr_name.Contains("-"))
          mirr_name = mirr_name.Substring(mirr_name.IndexOf('-'));
        bool found;
        found = false;
        if (mirr_name.Contains("_r"))
        {
          mirr_name =mirr_name.Replace("_r", "_l");
          found = true;
        }
        else
          if (mirr_name.Contains("_l"))
          {
            mirr_name = mirr_name.Replace("_l", "_r");
            found = true;
          }
        // A joint matches if its name contains the swapped text. If several joints match, the last
        // one wins. If there is no _r or _l, mirr stays -1 and mirroring is skipped.
        for (int i = 0; i < dxmod[am].jo.Count; i++)
          if (found && i != jo && dxmod[am].jo[i].name.Contains(mirr_name))
            mirr = i;
      }
      if (!all_sets)
      { 
        // Wybrany set
        for (int i = 0; i < dxmod[am].anim.aset[act_s].apoint.Count; i++)
        {
          dxmod[am].anim.aset[act_s].apoint[i].offs[jo] += new Vector3(o1, o2, o3);
          dxmod[am].anim.aset[act_s].apoint[i].rot[jo] += new Vector3(a1, a2, a3);
          if (mirror && mirr != -1)
          {
            dxmod[am].anim.aset[act_s].apoint[i].offs[mirr] += new Vector3(o1, o2, o3);
            dxmod[am].anim.aset[act_s].apoint[i].rot[mirr] += new Vector3(-a1, a2, -a3);
          }	
        }
      }
      else
      { 
        // Wszystkie sety
        for (int j = 0; j < dxmod[am].anim.aset.Count; j++)
        {
          for (int i = 0; i < dxmod[am].anim.aset[j].apoint.Count; i++)
          {
  	        dxmod[am].anim.aset[j].apoint[i].offs[jo] += new Vector3(o1, o2, o3);
  	        dxmod[am].anim.aset[j].apoint[i].rot[jo] += new Vector3(a1, a2, a3);
  	        if (mirror && mirr != -1)
  	        {
  	          dxmod[am].anim.aset[j].apoint[i].offs[mirr] += new Vector3(o1, o2, o3);
  	          dxmod[am].anim.aset[j].apoint[i].rot[mirr] += new Vector3(-a1, a2, -a3);
  	        }	
	      }
        }        				
      }	
    }

    /// <summary>
    /// Zeroes the offset and rotation of joint jo in every point of the active set, or of all sets.
    /// </summary>
    public void NullAll(int jo, bool all_sets)
    {
      // Wybrany point
      int act_s;
      act_s = dxmod[am].anim.act_set;
      if (!all_sets)
      { // Wybrany set
        for (int i = 0; i < dxmod[am].anim.aset[act_s].apoint.Count; i++)
        {
  	      dxmod[am].anim.aset[act_s].apoint[i].offs[jo] = new Vector3(0.0f, 0.0f, 0.0f);
  	      dxmod[am].anim.aset[act_s].apoint[i].rot[jo] = new Vector3(0.0f, 0.0f, 0.0f);
        }
      }
      else
      { // Wszystkie sety
        for (int j = 0; j < dxmod[am].anim.aset.Count; j++)
        {
          for (int i = 0; i < dxmod[am].anim.aset[j].apoint.Count; i++)
          {
  	        dxmod[am].anim.aset[j].apoint[i].offs[jo] = new Vector3(0.0f, 0.0f, 0.0f);
  	        dxmod[am].anim.aset[j].apoint[i].rot[jo] = new Vector3(0.0f, 0.0f, 0.0f);
          }
        }
      }
    }
		
    //-------------------

    /// \brief Ustawia na żądanie offset do punktu stawu (joint)(None - dla joint).
    public void SetJOffset(int joint, Vector3 off)
    {
      SetJOffset(joint, off.X, off.Y, off.Z);
    }
    //-------------------

    /// \brief Pobiera kąt obrotu danego stawu (joint)(None - dla joint).
    public float GetJAngle(int joint,int axis)
    {
      float ret;
      ret = 0.0f;
      // The animation nudge is subtracted, so the result is the user-set angle alone.
      Vector3 rot = dxmod[am].jo[joint].Rot - dxmod[am].anim.GetNudge(joint);
      // axis is 1-based (1 = X, 2 = Y, 3 = Z); any other value returns 0.
      if (axis == 1)
        ret = rot.X;
      if (axis == 2)
        ret = rot.Y;
      if (axis == 3)
        ret = rot.Z;
      return ret;
    }
    //-------------------

    /// \brief Ustawia położenie kamery (właściwie nie robi ustawienia tylko składa 
    /// macierz viewmatrix.
    public void SetCameraPosition()
    {
      camera.CameraPosition();
      // The directional light always points along the view direction, so whatever faces the camera
      // stays lit.
      device.Lights[0].Direction = new Vector3(camera.target.X - camera.position.X, camera.target.Y - camera.position.Y, camera.target.Z - camera.position.Z);
      device.Lights[0].Update();
    }
    //-------------------

    /// \brief Obsługa kółka myszy.
    public void HandleMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (top_view == -1)      
      {
        // Each wheel notch changes the distance by 2, whatever the size of the delta. The distance
        // is clamped at 0.
        camera.DistanceFactor = Math.Max(0, camera.DistanceFactor - Math.Sign(e.Delta) * 2);
        SetCameraPosition();
        Render();
      }
    }
    //-------------------

    /// \brief Animuje panel odwiedzając metody od modeli i okna widoczku.
    public void Tick(int step)
    {
      // Gdy bez widoku, to kamera normalnie
      if (top_view == -1)
        SetCameraPosition();
      else
      {
        Vector3 vcam;
        vcam = new Vector3(0, 0, 0);
        // In the joint view the camera sits on joint 2, offset by (1, 0, -0.5) in that joint's
        // frame, plus the animation offset.
        vcam.TransformCoordinate(Matrix.Translation(new Vector3(1.0f, 0.0f, -0.5f))*dxmod[am].JointPosR(2));
        vcam += dxmod[am].anim.off_pos;  // Przesunięcie o animacje x, y, z
        camera.Position = vcam;
        //---
        vcam = new Vector3(0, 0, 0);
        // The target is 10 units ahead of joint 2, turned by view_y and view_z, so mouse drags aim
        // the view instead of orbiting.
        vcam.TransformCoordinate(Matrix.Translation(new Vector3(10.0f, 0.0f, -0.5f)) * Matrix.RotationY(view_y) * Matrix.RotationZ(view_z) * dxmod[am].JointPosR(2));
        vcam += dxmod[am].anim.off_pos;  // Przesunięcie o animacje x, y, z
        camera.SetTarget(vcam);
        //---
        device.Lights[0].Direction = new Vector3(camera.target.X - camera.position.X, camera.target.Y - camera.position.Y, camera.target.Z - camera.position.Z);
        device.Lights[0].Update();
        // Ucięcie głowy dla widoku
        dxmod[am].dm[2].visible = false; // Uwaga - na sztywno. Zatem model musi wczytywać jako pierwszą głowę!!!
      }
      
      // CheckView runs after the camera update, so a change of view type takes effect on the next
      // tick.
      CheckView();
      if(sound_on)
        CheckSound();
    }
    //-------------------

    /// \brief Metoda zawierajaca wszystkie flagi dźwięku.
    private void CheckSound()
    {
      SoundData sd = dxmod[am].anim.Act_Aset.snd;

      // Włącz background (jeżeli jest)
      if (sd.bcg_sound_file != "" && !snd.bck_on)
        snd.StartBckSound(sd.bcg_sound_file);

      // Random sounds are registered only once per set. SoundNewSet clears sound_playing, so the
      // new set's sounds get added.
      if (!sound_playing)
      {
        for (int i = 0; i < sd.rnd_sound_file.Count; i++)
          snd.AddRndSound(sd.rnd_sound_file[i]);
        snd.rnd_prob = sd.rnd_prob;
        snd.rnd_dist = sd.rnd_dist;		
      
        sound_playing = true;
      }
      // A set with no background file stops any background sound still playing from the previous
      // set.
      if (snd.bck_on && sd.bcg_sound_file == "")
        snd.StopBckSound();
      if ( sound_playing && sd.rnd_sound_file.Count == 0)
     	{
        snd.StopRndSound();
        sound_playing = false;
      }	
      snd.Process();
    }
    //-------------------

    /// \brief Zmiana aseta.
    public void SoundNewSet(int old_set)
    {
	    sound_playing = false;	
	    snd.StopAllSound();
    }
    //-------------------

    /// \brief Tryb widoku z osi.
    private void CheckView()
    {
      int new_view;
      new_view = -1;
      // A view_type above 0 on the active model switches to the joint view. top_view then holds
      // the model index.
      if (dxmod.Count > 0 && dxmod[am].anim.view_type > 0)
        new_view = am;

      if (new_view != top_view)
      {
        if (top_view != -1 && top_view < dxmod.Count)
        {
          // Meshes hung on joint 2 are shown again on the model that leaves the joint view and
          // hidden on the one entering it. Tick hides dm[2] as well.
          for (int i = 0; i < dxmod[top_view].dm.Count; i++)
            if (dxmod[top_view].dm[i].mast_joint[0] == 2)
              dxmod[top_view].dm[i].visible = true;
        }
        if (new_view != -1)
        {
          for (int i = 0; i < dxmod[am].dm.Count; i++)
            if (dxmod[am].dm[i].mast_joint[0] == 2)
              dxmod[am].dm[i].visible = false;
        }
        top_view = new_view;
      }	
    }
    //-------------------

    /// \brief Funkcja Pickingu.
    private void Picking(float mx, float my)
    {
      pick_source = new Vector3(mx, my, 0.0f);
      pick_direction = new Vector3(mx, my, 0.3f);
      // Unprojecting depth 0 and depth 0.3 at the same pixel gives two points on the mouse ray.
      pick_source.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);
      pick_direction.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);

      Vector3 T1, T2;
      T1 = pick_source;
      T2 = pick_direction;
    }
    //-------------------

    /// \brief Funkcji stawiania markerów.
    private void PlaceMarker(float mx, float my)
    {
      pick_source = new Vector3(mx, my, 0.0f);
      pick_direction = new Vector3(mx, my, 0.3f);
      pick_source.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);
      pick_direction.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);

      // Na podstawie linii i normalnej reprezentującej płaszczyznę ...
      float A, B, C, D, t;
      Vector3 T1, T2;
      T1 = pick_source;
      // T2 is the ray direction, not a second point.
      T2 = new Vector3(pick_direction.X - pick_source.X, pick_direction.Y - pick_source.Y, pick_direction.Z - pick_source.Z);

      A = 0.0f;
      B = 0.0f;
      C = 1.0f;
      D = grid_Z;
      // The plane is z + grid_Z = 0, that is z = -grid_Z, the same height DrawGrid moves the grid
      // to. Example: grid_Z = 0, T1.Z = 5, T2.Z = -1 gives t = 5, so the hit point has z = 0.
      // A ray parallel to the plane (the middle row of a level camera) never meets it, so no
      // marker is placed.
      if (A * T2.X + B * T2.Y + C * T2.Z == 0)
        return;
      t = -(A * T1.X + B * T1.Y + C * T1.Z + D) / (A * T2.X + B * T2.Y + C * T2.Z);
      // New markers go to temp_merk only, not to the active model's marker list.
      temp_merk.Add(new Vector3(T1.X + t * T2.X, T1.Y + t * T2.Y, T1.Z + t * T2.Z));
    }
    //-------------------
    //-------------------------------------
    /// \name Zarządzanie oknem
    /// @{
		
    /// \brief Obsługa wciśnięcia myszy na oknie. Pick lub nowy marker.
    private void DirXPanel_MouseDown(object sender, MouseEventArgs e)
    {
      // With no models loaded, clicks are ignored completely, including focus and the previous
      // point.
      if (dxmod.Count > 0)
      {
        if (e.Button == MouseButtons.Left)
          p_sel = 0;
        if (e.Button == MouseButtons.Right)
          p_sel = 1;	

        if (e.Button == MouseButtons.Left && place_merk)
          PlaceMarker(e.X, e.Y);

        // Start camera manipulation. 
        previousPoint = e.Location;
        // Taking focus lets the panel receive mouse wheel events.
        this.Focus();

        Render();
      }
    }
    //-------------------

    /// \brief Obsługa poruszania myszą na oknie. Obroty kamerą, przesuwanie się i
    /// zmiana widoku.
    private void DirXPanel_MouseMove(object sender, MouseEventArgs e)
    {
      if (!disable_camera)
      {
        if (e.Button == MouseButtons.Right)
        {
          if (e.Button == MouseButtons.Right && !shift_down)
          {
            // Move the camera. History ...
            // 27-12-2015 zmiana dla widoku z byków
            if (top_view == -1)
            {
              // A drag of 100 pixels turns the orbit by 1 radian.
              camera.AngleX -= (e.X - previousPoint.X) / 100.0f;
              camera.AngleY -= (e.Y - previousPoint.Y) / 100.0f;
              SetCameraPosition();
            }
            else
            {
              // In the joint view the same drag aims the view, 250 pixels per radian.
              view_z -= (e.X - previousPoint.X) / 250.0f;
              view_y -= (e.Y - previousPoint.Y) / 250.0f;
            }
            Render();
          }

          if (shift_down)
          { // Move the camera target
            Vector3 t1, t2, delta1, delta2, delta3;

            t1 = new Vector3(e.X, e.Y, 0.0f);
            t2 = new Vector3(e.X, e.Y, 0.3f);
            t1.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);
            t2.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);
            // delta1 and delta2 are the ray directions under the current and previous mouse
            // points. Their difference gives the pan.
            delta1 = VectorMinus(t2, t1);	

            t1 = new Vector3(previousPoint.X, previousPoint.Y, 0.0f);
            t2 = new Vector3(previousPoint.X, previousPoint.Y, 0.3f);
            t1.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);
            t2.Unproject(device.Viewport, device.Transform.Projection, camera.ViewMatrix, Matrix.Identity);
            delta2 = VectorMinus(t2, t1);

            delta1 = delta2 * camera.DistanceFactor - delta1 * camera.DistanceFactor;

            // The pan is scaled by the distance and by 8 - distance / 10, kept at 1 or more so a
            // camera past distance 70 still pans with the drag.
            camera.SetTarget(camera.target + delta1 * Math.Max(1.0f, 8.0f - camera.DistanceFactor / 10.0f));

            SetCameraPosition();
          }

          // previousPoint is updated only during right-button drags. Other moves leave it at the
          // last click.
          previousPoint = e.Location;
          Render();
        }
      }
    }
    //-------------------
		
    /// \brief Ustawia cel kamery na podany punkt i odświeża widok.
    public void CenterCamera(float x, float y, float z)
    {
      camera.SetTarget(new Vector3(x, y, z));
      Render();
    }
    //-------------------
    //-------------------
    /// \name Plansza do rysowania
    /// @{
		
    /// \brief Tworzy grid - VertexBuffer planszy do rysunków.
    public void InitGrid(float pos_Z)
    {
      grid_Z = pos_Z;

      // Each of the (grid_w + 1) and (grid_h + 1) lines takes 2 vertices. Example: 100 x 100 gives
      // 404 vertices.
      grid_VB = new VertexBuffer(typeof(CustomVertex.PositionColored), (grid_w + grid_h + 2) * 2,
                                           device, Usage.Dynamic | Usage.WriteOnly,
                                           CustomVertex.PositionColored.Format, Pool.Default);

      CustomVertex.PositionColored[] grid = new CustomVertex.PositionColored[(grid_w + grid_h + 2) * 2];

      for (int i = 0; i <= grid_w; i++)
      {
        // The grid is centred on the origin in the XY plane. Example: 100 cells of 0.5 span -25 to
        // 25.
        grid[2 * i].Position = new Vector3(i * grid_step - (grid_step * grid_w) / 2.0f, -(grid_h * grid_step) / 2.0f, 0.0f);
        grid[2 * i].Color = Color.Blue.ToArgb();
        grid[2 * i + 1].Position = new Vector3(i * grid_step - (grid_step * grid_w) / 2.0f, (grid_h * grid_step) / 2.0f, 0.0f);
        grid[2 * i + 1].Color = Color.Blue.ToArgb();
      }

      for (int i = 0; i <= grid_h; i++)
      {
        // Horizontal lines are stored after the (grid_w + 1) * 2 vertical-line vertices.
        grid[2 * i + (grid_w + 1) * 2].Position = new Vector3(-(grid_w * grid_step) / 2.0f, i * grid_step - (grid_step * grid_h) / 2.0f, 0.0f);
        grid[2 * i + (grid_w + 1) * 2].Color = Color.Blue.ToArgb();
        grid[2 * i + 1 + (grid_w + 1) * 2].Position = new Vector3((grid_w * grid_step) / 2.0f, i * grid_step - (grid_step * grid_h) / 2.0f, 0.0f);
        grid[2 * i + 1 + (grid_w + 1) * 2].Color = Color.Blue.ToArgb();
      }

      grid_VB.SetData(grid, 0, LockFlags.None);
    }
    //-------------------

    /// \brief Rysuje prymitywy z gridu.
    public void DrawGrid()
    {
      if (grid_on)
      {
        device.Transform.World = Matrix.Identity;
        // The grid is lowered by grid_Z. PlaceMarker intersects the same plane.
        device.Transform.World *= Matrix.Translation(new Vector3(0.0f, 0.0f, -grid_Z));

        device.VertexFormat = CustomVertex.PositionColored.Format;
        device.SetStreamSource(0, grid_VB, 0);
        // A line list draws one line per vertex pair: grid_w + grid_h + 2 lines.
        device.DrawPrimitives(PrimitiveType.LineList, 0, (grid_w + grid_h + 2));
      }
    }
    //-------------------
    //-------------------
    /// \name Obsługa urządzenia DirectX (utrata i odkrycie urządzenia)
    /// @{
    /// \brief Obsługa resetu urządzenia.
    private void OnDeviceReset(object sender, EventArgs e)
    {
      // A reset drops render states and lights, so they are set up again here, and empties the
      // default-pool grid buffer, so the grid is built again.
      InitDevice();
      if (grid_VB != null)
        InitGrid(grid_Z);
      Render();
    }
    //----------------------------

    /// \brief Konfiguracja światła (w przyszłości ...).
    private void SetupLights(Device device)
    {
      device.RenderState.Lighting = true;
      device.RenderState.SpecularEnable = true;
      device.Lights[0].Diffuse = Color.FromArgb(255, 255, 255);
      device.Lights[0].Specular = Color.FromArgb(255, 255, 255);
      device.Lights[0].Type = LightType.Directional;
      device.Lights[0].Direction = new Vector3(-5, 0.0f, 0.0f);
      device.Lights[0].Enabled = true;
      device.RenderState.Ambient = Color.FromArgb(255, 255, 255);
      device.RenderState.Lighting = true;
    }
    //----------------------------

    /// \brief Zrób zrzut zawartości panelu.
    public void ScreenCapture(string fname)
    {
      Surface scrshot;
      scrshot = device.GetBackBuffer(0, 0, BackBufferType.Mono);
      // The .jpg extension is always appended to fname.
      SurfaceLoader.Save(fname + ".jpg", ImageFileFormat.Jpg, scrshot);
      scrshot.Dispose();
    }
    //-------------------

    /// \brief Przywrócenie urządzenia.
    protected void AttemptRecovery()
    {
      int result;

      device.CheckCooperativeLevel(out result);
      ResultCode r = (ResultCode)result;
      // While the device is still lost nothing can be done, so a later Render tries again.
      if (r == ResultCode.DeviceLost)
        return;

      if (r == ResultCode.DeviceNotReset)
      {
        try
        {
          // A successful Reset raises DeviceReset, which calls InitDevice and Render.
          device.Reset(new PresentParameters[] { presentParameters });
          deviceLost = false;
        }
        catch (DeviceLostException)
        {
        }
      }
    }
    //----------------------------

    /// \brief Zgubienie urządzenia (nie jest używane - bo zawsze przywracane)
    protected void OnDeviceLost(object sender, EventArgs e)
    {
    }
    //-------------------

    /// \name Metody pomocnicze
    /// @{
    /// \brief Iloczyn wektorowy.
    public Vector3 CrossProduct(Vector3 u, Vector3 v)
    {
      Vector3 ret;
      ret = new Vector3(u.Y * v.Z - u.Z * v.Y, u.Z * v.X - u.X * v.Z, u.X * v.Y - u.Y * v.X);
      return ret;
    }
    //------------------

    /// \brief Różnica wektorów.
    public Vector3 VectorMinus(Vector3 u, Vector3 v)
    {
      Vector3 ret = new Vector3(u.X - v.X, u.Y - v.Y, u.Z - v.Z);
      return ret;
    }
    //------------------

    /// \brief Zapisuje m3d model na dysk.
    public void SaveMesh(string dir, string rep_from, string rep_by)
    {
      for (int i = 0; i < dxmod[am].dm.Count; i++)
      {
        // Only entries of type 0 with a mesh file name are saved.
        if (dxmod[am].dm[i].mesh_file != "")		// Coś jest
          if (dxmod[am].dm[i].type == 0)			// Mesh
          {
            string s = dir + "\\meshes\\" + dxmod[am].dm[i].mesh_file;
            // The replacement applies to the whole path, including dir.
            s = s.Replace(rep_from, rep_by);
            dxmod[am].dm[i].om.toFile(s);
          }
      }
    }
    //------------------
    //====================================
    #region Składowe
    /// \name Publiczne składowe
    /// @{    
    public Device device = null;			///<  Egzemplarz DirectX Device.
    public Camera camera;							///<  Egzemplarz kamery.
    public List<DirXModel> dxmod;			///<  Lista załadowanych modeli.
    public int am;										///<  Aktualny model z listy załadowanych modeli.
    /// <summary>
    /// -1 means the orbiting camera. Any other value is the index of the model seen from its joint.
    /// </summary>
    public int top_view = -1;					///<  Gdy >= 0, to wybrany model do patrzenia z góry i tylko top_view to model z góry patrzy (jak scene).
    public float view_z = 0, view_y = 0;
    public bool disable_camera = false;
    public bool is_solid = true;			///<  Ustawia tryb renderowania (jeżeli true to solid lub false to siatka).
    public bool textures = true;
    public bool specular_on = true;
    public bool light_bcg = true;
    public int p_sel = 0;
    public List<SortData> sa;
    public List<Vector3> temp_merk = new List<Vector3>();
    //--
    VertexBuffer grid_VB = null;			///<  Bufor wierzchołków planszy do rysowania.		
    int grid_w = 100;									///<  Ilość kratek szer. planszy.
    int grid_h = 100;									///<	Ilość kratek wys. planszy.
    float grid_step = 0.5f;						///<	Wielkość kratki planszy.
    public bool grid_on = false;			///<	Pokaż planszę.
    public float grid_Z = 0.0f;				///<	Podniesienie planszy.

    private Mesh sphere;              ///<  Marker - do odwzorowania markerów w przestrzeni.
    public bool place_merk = false;   ///<  Flaga ustawiania markerów.
    private System.Drawing.Point previousPoint = Point.Empty;    ///< Poprzedni punkt położenia myszy - dla mouse move i kamery.
    public Vector3 pick_source, pick_direction;	///<  Linia dla pickingu - punkty.
    public bool shift_down = false;   ///<  Flaga, czy przycisk shift wciśnięty - dla ręcznej manipulacji kamerą.

    public SoundControl snd;  ///< Obiekt kontroli dźwięku.
    public bool sound_on = false;     ///<  flaga włączenia dźwięków.
    public bool sound_playing = false;    ///<  Flaga grania dźwięków (zmiana asetu w trakcie grania itd.).

    #endregion
    //--------------
    #region Prywatne
    private PresentParameters presentParameters; ///< Parametry egzemplarza urządzenia DirectX9.
    private bool deviceLost;				///<  Flaga zgubienia urządzenia DirectX.

    #endregion
  }
}
