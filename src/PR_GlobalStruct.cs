/*
 * Gives managed code read and write access to the native renderer's global state block, with one
 * property per native field. Every getter calls PR_GetPRGlobals for the block's address, copies
 * the whole block into the shared PR_GlobalStruct2 object held in data with
 * Marshal.PtrToStructure, and returns one field of that copy. Every setter makes the same fresh
 * copy, changes one field, and writes the whole block back with Marshal.StructureToPtr, so every
 * other field keeps its current native value. The constructor must create data before any accessor
 * runs. get_PR_Textures and get_PR_Materials turn an index into an element address by byte
 * arithmetic on an array base.
 */
using System;
using System.Runtime.InteropServices;

namespace pr5net
{
    /// <summary>
    /// Each instance owns only a scratch copy of the native block. Two instances read and write the
    /// same native memory, because both ask PR_GetPRGlobals for the address. Between calls, nothing
    /// held by the instance is the source of truth.
    /// </summary>
    public class PR_GlobalStruct
    {
        
      /// <summary>
      /// Every getter and setter refills this completely before using it, so between calls it holds
      /// only the snapshot taken by whichever accessor ran last. All accessors of this instance
      /// fill this one object, so callers that use one instance from several threads must serialize
      /// their access.
      /// </summary>
      PR_GlobalStruct2 data;

      /// <summary>
      /// The native export returns the block's address as an int, and each accessor wraps it with
      /// new IntPtr(int). It is called again on every property access, not once, so each access
      /// uses whatever address the library reports at that moment. The declared StdCall convention
      /// must match the export.
      /// </summary>
      [DllImport("PowerRender5Trial.dll", EntryPoint="PR_GetPRGlobals", CharSet=CharSet.Auto, CallingConvention=CallingConvention.StdCall)]
      static extern int PR_GetPRGlobals();

      /// <summary>
      /// Read-only, because no setter exists, so the version can change only on the native side.
      /// Each read costs one native call plus one full block copy.
      /// </summary>
      public float PR_Version
      {

         get {

            // Every accessor below opens with the same three steps: ask for the address, wrap it,
            // and copy the block into data.
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            // source and dest now name the same address. source is the one used by the copy below
            // and, in setters, by the write-back.
            source = dest;
            // PtrToStructure(IntPtr, object) fills the existing object in data in place rather
            // than creating a new one. It copies every field of the block, not only the one
            // returned below.
            Marshal.PtrToStructure(source, data);

             // The field comes from the fresh copy, so the value reflects native memory as of this
             // call.
             return data.PR_Version;
         }


      }//What version are we attached to?


      /// <summary>
      /// This is a pointer property, so callers need an unsafe context to use it. The getter
      /// returns the raw address stored in the native block and does nothing to keep the object
      /// behind it alive or to count a reference to it.
      /// </summary>
      public unsafe void *PR_Direct3D
      {

          get
        {

            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_Direct3D;
        }
      }// void*         base d3d



      /// <summary>
      /// Same shape as PR_Direct3D: a read-only raw pointer, refreshed from native memory on each
      /// read. A pointer the caller keeps does not follow later changes to the native field.
      /// </summary>
      public unsafe void *PR_Direct3DDevice
      {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_Direct3DDevice;
        }
      }
      
      //basic render surface now

      public int PR_BackBuffer
      {

          // Read-only int. A caller that needs this value several times can store it, since each
          // read repeats the native call and the full block copy.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_BackBuffer;
        }
      }
      
      //global Zbuffer format

      public unsafe void *PR_D3D_ZBuffer
      {

          // Read-only pointer like PR_Direct3D. Its pointee is neither read nor checked here, so a
          // null field comes back as a null pointer.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_ZBuffer;
        }
      }

      //ptr to first texture used as rendertarget

      public int PR_RenderTarget
      {

          // Read-only int with the same refresh-then-return steps. No setter exists, so this class
          // offers no way to change it.
          get
        {
              
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_RenderTarget;
        }

      }
      


      //Active rendering device (primary or secondary)
      public PR_DEVICE PR_OutputDevice
      {

          // Returns whatever PR_DEVICE value the native field holds at the time of the copy. Its
          // possible values come from that type, not from this class.
          get
        {
          
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);
            return data.PR_OutputDevice;
        }


      }

      public int PR_CurrentMonitor//=1;	//active rendering device the active app desires.
      {

          // The three monitor properties and PR_DoesWindowed are read-only. Each read takes its
          // own snapshot, so reading PR_CurrentMonitor and then PR_Monitor1Driver can mix two
          // native states if native code changes the block in between.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_CurrentMonitor;
        }
      }
      public int PR_Monitor1Driver//=1;	//the ID of the regular monitor we're using.
      {

          // The value is returned as stored, with no check against PR_Monitor2Driver or
          // PR_CurrentMonitor.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_Monitor1Driver;
        }
      }
      public int PR_Monitor2Driver//=2;	//the ID of the second adapter

     {

          // Read-only twin of PR_Monitor1Driver, read from its own field of the same block.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_Monitor2Driver;
        }
      }
      public int PR_DoesWindowed//=0;		//the ID of  the adapter we're using.
      {

          // Read-only int returned as stored. The class does not turn it into a bool, so callers
          // test it against zero themselves.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_DoesWindowed;
        }
      }
//******************* BEGIN PR4-STYLE Globals ******************************
     public int PR_D3D_texFormatI8//=-1;
     {

          // The texture-format properties from here through PR_D3D_texFormatBumpU8V8 are all
          // read-only ints, each taken from its own field of a fresh block copy. The -1 noted
          // beside each is its native initial value.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormatI8;
        }

     }
     public int PR_D3D_texFormat565//=-1;
     {

          // Same steps as PR_D3D_texFormatI8. Querying all eight formats this way makes eight
          // native calls and eight full block copies.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormat565;
        }

     }
     public int PR_D3D_texFormat555//=-1;
     {

          // Read-only. The value is returned without any mapping, so it means whatever the native
          // side stored.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormat555;
        }

     }
     public int PR_D3D_texFormat4444//=-1;
     {

          // Read-only, on its own field. No setter exists, so a format value can change only on
          // the native side.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormat4444;
        }

     }
     public int PR_D3D_texFormat8888//=-1;
     {

          // Read-only. Like the other format fields, it comes from a snapshot taken inside this
          // getter alone.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormat8888;
        }

     }

     public int PR_D3D_texFormatBumpU5V5L6//=-1;
     {

          // The three bump-map format properties follow the same read-only pattern as the plain
          // formats above.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormatBumpU5V5L6;
        }

     }

     public int PR_D3D_texFormatBumpU8V8L8//=-1;
     {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormatBumpU8V8L8;
        }

     }
     public int PR_D3D_texFormatBumpU8V8//=-1;
     {

          // Last of the read-only format fields. The writable properties start with last_material.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_D3D_texFormatBumpU8V8;
        }

     }
            
     /// <summary>
     /// First writable property. Its getter refreshes and returns like the others, and its setter
     /// uses the read-modify-write sequence that every setter below repeats.
     /// </summary>
     public int last_material//=-1			//last material set-up
     {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.last_material;
        }
          // The setter takes a fresh copy of the whole block, changes one field, and writes the
          // whole block back. The fresh copy comes first so that the write-back carries current
          // native values for every other field, not an older snapshot.
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              // Without this refresh, data would still hold whatever the last accessor copied, and
              // the write-back below would restore those older values over every field.
              Marshal.PtrToStructure(source, data);

              // Only this one field changes in the managed copy. Native memory is untouched until
              // the next step.
              data.last_material = value;
              // Writes the complete block, every field, back to the same address. Because
              // fDeleteOld is false, nothing is done to the old native contents before they are
              // overwritten. Native code must not change the block between the copy above and this
              // write, or its change is lost.
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Read-write like last_material. Setting it writes the full block once.
     /// </summary>
     public int last_method// = -1;
     {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);


            return data.last_method;
        }
          // Same read-modify-write as last_material's setter, on a different field.
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.last_method = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Struct-typed property. Editing a member of a PR_VIEWPORT obtained from the getter does not
     /// reach native memory. A change takes effect only when a whole PR_VIEWPORT is assigned
     /// through this setter, which writes the full block back.
     /// </summary>
     public PR_VIEWPORT active_viewport
     {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.active_viewport;
        }
          // To alter one member, read the viewport, change the member, then assign it here. The
          // setter refreshes the rest of the block before the write-back.
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.active_viewport = value;
              Marshal.StructureToPtr(data, source, false);

          }
     }

     /// <summary>
     /// Read-write int. The class writes whatever int it is given, so 0, 1 or any other value
     /// reaches native memory unchanged.
     /// </summary>
     public int PR_UseTnL//=1;		//whether T&L is to be used or not.
     {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_UseTnL;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_UseTnL = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Unsigned 32-bit colour field. The class writes it as given, with no packing or conversion.
     /// </summary>
     public uint PR_CurrentColor	 //=PR_RGB(255,0,255);
     {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_CurrentColor;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_CurrentColor = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// A compound update such as PR_RendFrameNumber++ runs the getter and then the setter: two
     /// native calls, two full copies and one write-back. If native memory holds 41, the get
     /// returns 41, then the set refreshes the block and writes 42. Any native change to this field
     /// between the get and the set is overwritten.
     /// </summary>
     public int PR_RendFrameNumber//=0;	//global Frame number
     {

          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_RendFrameNumber;
        }  
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_RendFrameNumber = value;
              Marshal.StructureToPtr(data, source, false);

          }


     }

     /// <summary>
     /// Returns the address of texture element index as an int: the base address in PR_Textures
     /// plus index times sizeof(PR_TEXTURE). With an element size of 40 bytes, index 3 gives base +
     /// 120, and index 0 gives the base itself. The index is not compared with PR_NumTextures, so
     /// callers must keep it in range.
     /// </summary>
     public unsafe int get_PR_Textures(int index) 
     {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            // The block is refreshed so that the base address used is the current one, not one
            // from an earlier snapshot.
            Marshal.PtrToStructure(source, data);

                                // sizeof on this struct needs the method's unsafe context. Its
                                // result must equal the native element stride for the address to
                                // land on an element boundary.
                                int size = sizeof(PR_TEXTURE) * index;

            // Adds a byte offset to the int base. The result is an address, not a PR_TEXTURE, and
            // reading the element from it is left to the caller.
            return (data.PR_Textures + size);
     }
     /// <summary>
     /// Same address arithmetic as get_PR_Textures, stepping by sizeof(PR_MATERIAL) through the
     /// array whose base is in PR_Materials. With an element size of 64 bytes, index 2 gives base +
     /// 128. The index is not compared with PR_NumMaterials.
     /// </summary>
     public unsafe int get_PR_Materials(int index)//=NULL;	//ptr to contiguous array of materials and their properties.
     {

            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

                                // The element size in bytes, as computed by sizeof in managed
                                // code.
                                int size = sizeof(PR_MATERIAL) * index;

            return (data.PR_Materials + size);
     }
     
     /// <summary>
     /// Read-write count of textures. Setting it changes only the native counter. It neither
     /// allocates nor frees entries in the array that get_PR_Textures steps through.
     /// </summary>
     public int PR_NumTextures
     {

         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_NumTextures;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_NumTextures = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Struct-typed render style, read and written as a whole PR_RENDERSTYLE. As with
     /// active_viewport, edits to its members reach native memory only when the value is assigned
     /// back through the setter.
     /// </summary>
     public PR_RENDERSTYLE DefaultRenderStyle
     {

         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.DefaultRenderStyle;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.DefaultRenderStyle = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }//={PR_RSTYLE_SHADED,false,true,false,true,false,false,false,false,false,false,false};
     /// <summary>
     /// Same whole-value access as DefaultRenderStyle, on a separate field of the block. This class
     /// does not combine the three render styles in any way.
     /// </summary>
     public PR_RENDERSTYLE AddRenderStyle {

         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.AddRenderStyle;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.AddRenderStyle = value;
              Marshal.StructureToPtr(data, source, false);
          }
    
    }//={PR_RSTYLE_NULL,false,false,false,false,false,false,false,false,false,false,false};
     /// <summary>
     /// Setting this leaves DefaultRenderStyle and AddRenderStyle as they are in native memory,
     /// because the refresh copies their current values before the write-back.
     /// </summary>
     public PR_RENDERSTYLE SubtractRenderStyle {

         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.SubtractRenderStyle;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.SubtractRenderStyle = value;
              Marshal.StructureToPtr(data, source, false);
          }
    
    }//={PR_RSTYLE_NULL,false,false,false,false,false,false,false,false,false,false,false};
     /// <summary>
     /// A plain int, despite the true noted beside it. The class does no bool conversion, so
     /// callers pass 0 or non-zero themselves.
     /// </summary>
     public int ResetRenderStyles {

         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ResetRenderStyles;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ResetRenderStyles = value;
              Marshal.StructureToPtr(data, source, false);
          }
    
    }//=true;

     /// <summary>
     /// Count of materials, written as given. Like PR_NumTextures, it does not resize the array
     /// that get_PR_Materials indexes.
     /// </summary>
     public int PR_NumMaterials//=0;	//number of total materials
     
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_NumMaterials;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_NumMaterials = value;
              Marshal.StructureToPtr(data, source, false);
          }

     }
     /// <summary>
     /// Struct-typed light list, read and written as one value. Its members, including any
     /// addresses they hold, pass through this class unchanged.
     /// </summary>
     public PR_LIGHTLIST scenelights	//={NULL,NULL,0,1};
     
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.scenelights;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.scenelights = value;
              Marshal.StructureToPtr(data, source, false);


          }

      }
     /// <summary>
     /// The three ambient components are separate float fields. Setting all three takes three
     /// setters, with three refreshes and three full write-backs.
     /// </summary>
     public float PR_AmbientRed//=0;	        //Global ambient light. (switched from int to float 1.2.03 (all 3)
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_AmbientRed;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_AmbientRed = value;
              Marshal.StructureToPtr(data, source, false);
          }
     }
      /// <summary>
      /// Setting green alone leaves red and blue at their current native values.
      /// </summary>
      public float PR_AmbientGreen//=0;
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_AmbientGreen;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_AmbientGreen = value;
              Marshal.StructureToPtr(data, source, false);
          }
     
     }
     /// <summary>
     /// Blue component, with the same pattern as the other two.
     /// </summary>
     public float PR_AmbientBlue//=0;
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_AmbientBlue;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_AmbientBlue = value;
              Marshal.StructureToPtr(data, source, false);
          }
     
     }
     /// <summary>
     /// Read-write int index. The value is stored as given and is not checked against any camera
     /// list.
     /// </summary>
     public int PR_CurrentCamera//=-1;	//current viewing camera.
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            
            
            return data.PR_CurrentCamera;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_CurrentCamera = value;
              Marshal.StructureToPtr(data, source, false);
          }

     }
     /// <summary>
     /// Matrix-valued field, read and written as a whole PR_MATRIX on each access. Every read
     /// copies the whole block, this matrix included.
     /// </summary>
     public PR_MATRIX PR_ViewMatrix	//={1.0, 0.0, 0.0, 0.0, //Extra long to make sure it stays lined up. 
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ViewMatrix;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ViewMatrix = value;
              Marshal.StructureToPtr(data, source, false);

          }
     }
     /// <summary>
     /// A second view matrix kept in its own field. Writing one of the view matrices does not
     /// update the other.
     /// </summary>
     public PR_MATRIX PR_ViewMatrixTnL {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ViewMatrixTnL;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ViewMatrixTnL = value;
              Marshal.StructureToPtr(data, source, false);

          }
     }
     /// <summary>
     /// Independent of D3D_ProjectionMatrix below. This class never copies one into the other.
     /// </summary>
     public PR_MATRIX PR_ProjectionMatrix {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ProjectionMatrix;
        }
          set
          {
              
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ProjectionMatrix = value;
              Marshal.StructureToPtr(data, source, false);
      
          }
      }
     /// <summary>
     /// A separate projection matrix field. When both projection matrices need to agree, set each
     /// one explicitly.
     /// </summary>
     public PR_MATRIX D3D_ProjectionMatrix {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.D3D_ProjectionMatrix;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source= dest;
              Marshal.PtrToStructure(source, data);

              data.D3D_ProjectionMatrix = value;
              Marshal.StructureToPtr(data, source, false);

          }
      }
     /// <summary>
     /// Matrix field accessed the same way as the view and projection matrices.
     /// </summary>
     public PR_MATRIX PR_TranMatrix 
     {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_TranMatrix;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_TranMatrix = value;
              Marshal.StructureToPtr(data, source, false);

          }
      }
     /// <summary>
     /// Last matrix field, with whole-value get and set like the others.
     /// </summary>
     public  PR_MATRIX PR_PostMatrix {
         get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_PostMatrix;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_PostMatrix = value;
              Marshal.StructureToPtr(data, source, false);
      
          
          }
      }

      /// <summary>
      /// Plain int switch. The class writes any value given, with no check of whether shaders are
      /// available.
      /// </summary>
      public int EnableVShaders//=0;
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.EnableVShaders;
        }
          set
          {

              
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.EnableVShaders = value;
              Marshal.StructureToPtr(data, source, false);
      
          }

      }
      /// <summary>
      /// Same as EnableVShaders, on its own field.
      /// </summary>
      public int EnablePShaders//=0;
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.EnablePShaders;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.EnablePShaders = value;
              Marshal.StructureToPtr(data, source, false);

          }

      }

      /// <summary>
      /// An int field, despite the false noted beside it. Zero and non-zero values pass through as
      /// given.
      /// </summary>
      public int PR_WriteOnlyVB//=false;	//this means the vertex buffers can only be written to, not read from.

     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_WriteOnlyVB;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_WriteOnlyVB = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Float threshold, written as given. Nothing here clamps it to a range.
     /// </summary>
     public float PR_LODPercent//=0;		//Any LOD setting higher than this will be allowed to render.
     { 
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_LODPercent;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_LODPercent = value;
              Marshal.StructureToPtr(data, source, false);

          }
      }

     /// <summary>
     /// Int written as given. The -1 noted beside it is its initial value.
     /// </summary>
     public int PR_LODSet//=-1;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_LODSet;
        }
          set
          {
             IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_LODSet = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int switch, written as given. It is a separate field from PR_LODSet and PR_LODPercent and
     /// does not change them.
     /// </summary>
     public int PR_EnableLOD//=0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_EnableLOD;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_EnableLOD = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int switch on its own field. Setting it does not touch PR_EnableLOD.
     /// </summary>
     public int PR_OptimizedLOD//=0;	//means that Lock(optimized) will be used instead of Lock(normal)
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_OptimizedLOD;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_OptimizedLOD = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

      /// <summary>
      /// Byte field holding 0 to 255. Assigning from an int needs a cast, and in an unchecked
      /// context (byte)300 stores 44, since 300 − 256 = 44.
      /// </summary>
      public byte DepthBufferOverride//=0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.DepthBufferOverride;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.DepthBufferOverride = value;
              Marshal.StructureToPtr(data, source, false);

          }
      }

     /// <summary>
     /// Window handle held as an int. It is passed through as its 32-bit value with no conversion.
     /// </summary>
     public int PR_WindowHandle//=0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_WindowHandle;
        }
          set
          {
              
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_WindowHandle = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
         
     /// <summary>
     /// Instance handle, stored the same way as PR_WindowHandle, as a plain int.
     /// </summary>
     public int PR_hInstance//=0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_hInstance;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_hInstance = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int flag, written as given.
     /// </summary>
     public int PR_AppActive//=0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_AppActive;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_AppActive = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

      /// <summary>
      /// Int on its own field, written as given.
      /// </summary>
      public int SkipMethod//=0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.SkipMethod;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.SkipMethod = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

//*********** BEGIN Private Variables **************

     public int ADDPRIV_CollapseMap//=0; //this tells the render routine to collapse its map for having multiple stages from an older version.
     {
          // From here on the fields are exposed read-write exactly like the earlier ones. This
          // class places no restriction on writing any of them.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_CollapseMap;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_CollapseMap = value;
              Marshal.StructureToPtr(data, source, false);

          }

    }
    /// <summary>
    /// Int flag. Writing it only changes the stored value; this class triggers no rebuild.
    /// </summary>
    public int ADDPRIV_PermutationMap//=0;	//This tells rend() if the permutation map has been built already.
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_PermutationMap;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_PermutationMap = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int field with no initial value noted, read and written as given.
     /// </summary>
     public int ADDPRIV_face//;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_face;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_face = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
    /// <summary>
    /// Address-like field held as an int. The getter returns the stored bits and never dereferences
    /// them.
    /// </summary>
    public int ADDPRIV_facedata//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_facedata;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_facedata = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Held like ADDPRIV_facedata: the value is copied, never followed.
     /// </summary>
     public int ADDPRIV_mat//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_mat;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_mat = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// The three vptr fields, and the three vptr data fields after them, are separate ints.
     /// Setting one leaves the others at their native values.
     /// </summary>
     public int     ADDPRIV_vptr1//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_vptr1;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_vptr1 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      }

     /// <summary>
     /// Second vptr field, with the same plain int get and set.
     /// </summary>
     public int ADDPRIV_vptr2//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_vptr2;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_vptr2 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
      /// <summary>
      /// Third vptr field, accessed like the first two.
      /// </summary>
      public int ADDPRIV_vptr3//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_vptr3;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_vptr3 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
 
     /// <summary>
     /// First of three vptr data fields, accessed like vptr1 to vptr3.
     /// </summary>
     public int ADDPRIV_vptr1data//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_vptr1data;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_vptr1data = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Second vptr data field, an int passed through unchanged.
     /// </summary>
     public int ADDPRIV_vptr2data//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_vptr2data;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_vptr2data = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Third vptr data field, an int passed through unchanged.
     /// </summary>
     public int ADDPRIV_vptr3data//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_vptr3data;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_vptr3data = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Three renderpoly int fields follow, each with its own get and set and its own full
     /// write-back.
     /// </summary>
     public int ADDPRIV_renderpoly1//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_renderpoly1;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_renderpoly1 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Second renderpoly field. Setting it leaves the first and third unchanged.
     /// </summary>
     public int ADDPRIV_renderpoly2//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_renderpoly2;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_renderpoly2 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Third renderpoly field, accessed like the other two.
     /// </summary>
     public int ADDPRIV_renderpoly3//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_renderpoly3;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_renderpoly3 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
 
     /// <summary>
     /// Struct-typed PR_RPOINT, read and written as a whole. Edits to its members reach native
     /// memory only through this setter.
     /// </summary>
     public PR_RPOINT ADDPRIV_clippoint1//={0.0};
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_clippoint1;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_clippoint1 = value;
              Marshal.StructureToPtr(data, source, false);

          }
      }
     /// <summary>
     /// Second clip point, a separate field from the first and third.
     /// </summary>
     public PR_RPOINT ADDPRIV_clippoint2//={0.0}; 
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_clippoint2;
        }
          set
          {

              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_clippoint2 = value;
              Marshal.StructureToPtr(data, source, false);
 
          
          }
      }
 
     /// <summary>
     /// Third clip point, with the same whole-value access.
     /// </summary>
     public PR_RPOINT ADDPRIV_clippoint3//={0.0};
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_clippoint3;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_clippoint3 = value;
              Marshal.StructureToPtr(data, source, false);
 
          
          }
      }

     /// <summary>
     /// Int written as given.
     /// </summary>
     public int ADDPRIV_method//=PRD3D_RTYPE_VCT;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_method;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_method = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Unsigned 16-bit field holding 0 to 65535. In an unchecked context, (ushort)70000 stores
     /// 4464, since 70000 − 65536 = 4464.
     /// </summary>
     public ushort ADDPRIV_material_num//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_material_num;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_material_num = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Float field. Its noted initial value, 9999999.0, is below 2^24, so a float holds it
     /// exactly.
     /// </summary>
     public float ADDPRIV_zdist//=9999999.0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_zdist;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_zdist = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Int flag field, separate from ADDPRIV_visflag2.
     /// </summary>
     public int ADDPRIV_visflag//=0;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_visflag;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_visflag = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
      /// <summary>
      /// Second flag field. Writing one flag field does not change the other.
      /// </summary>
      public int ADDPRIV_visflag2//=0; //this one is to handle new render flag areas
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_visflag2;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_visflag2 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }


     /// <summary>
     /// Byte field holding 0 to 255, like DepthBufferOverride. A shift count assigned from an int
     /// needs a cast.
     /// </summary>
     public byte ADDPRIV_MipShift//=0;		//number of bits to move down the mipmap level.
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_MipShift;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_MipShift = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int count, written as given.
     /// </summary>
     public int ADDPRIV_num_texcoord//=0;	//set by the proper VCT and VNT routines in renderhelp.cpp.
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_num_texcoord;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_num_texcoord = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     //Extra fields to accomadate various cards
     public int ADDPRIVD3D_fog_r
     {
          // The fog colour components are three separate ints. This class neither clamps them nor
          // packs them together.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIVD3D_fog_r;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIVD3D_fog_r = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
      public int ADDPRIVD3D_fog_g
     {
          // Green fog component. Setting it leaves red and blue unchanged.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIVD3D_fog_g;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIVD3D_fog_g = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
      public int ADDPRIVD3D_fog_b
     {
          // Blue fog component, accessed like the other two.
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIVD3D_fog_b;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIVD3D_fog_b = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int count, written as given. Nothing here relates it to ADDPRIV_skipstage.
     /// </summary>
     public int ADDPRIV_NumStages//=1;       //how many stages are being rendered in this current pass
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_NumStages;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_NumStages = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// The int is written whole: setting it replaces the previous value rather than adding to it,
     /// so callers merge any bits themselves.
     /// </summary>
     public int ADDPRIV_setup_data//=0;      //what data states have been set
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_setup_data;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_setup_data = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Replaced as a whole value, the same way as ADDPRIV_setup_data.
     /// </summary>
     public int ADDPRIV_setup_state//=0;    //what render states have been just setup
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_setup_state;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_setup_state = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Struct-typed PR_VERTEX_DATA_STAGED, read and written as one value. Each of the three staged
     /// vertices is its own field of the block.
     /// </summary>
     public PR_VERTEX_DATA_STAGED ADDPRIV_StagedV1
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_StagedV1;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_StagedV1 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Second staged vertex. Setting it leaves the first and third at their native values.
     /// </summary>
     public PR_VERTEX_DATA_STAGED ADDPRIV_StagedV2
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_StagedV2;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_StagedV2 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Third staged vertex, with the same whole-value access.
     /// </summary>
     public PR_VERTEX_DATA_STAGED ADDPRIV_StagedV3
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_StagedV3;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_StagedV3 = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
 
     /// <summary>
     /// Int flag, written as given.
     /// </summary>
     public int ADDPRIV_completely_visible//=0;		//this is for earlycut into the row, to keep the clip data from being destroyed
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_completely_visible;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_completely_visible = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
     }

     /// <summary>
     /// Int field held separately from ADDPRIV_facedata. Setting one leaves the other unchanged.
     /// </summary>
     public int ADDPRIV_facedatareal//=NULL;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_facedatareal;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_facedatareal = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

      /// <summary>
      /// Three float colour components follow, each with its own field and its own full write-back
      /// on set.
      /// </summary>
      public float ADDPRIV_r
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_r;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_r = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
      /// <summary>
      /// Green component, written independently of red and blue.
      /// </summary>
      public float ADDPRIV_g
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_g;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_g = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
      /// <summary>
      /// Blue component, accessed like the other two.
      /// </summary>
      public float ADDPRIV_b
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_b;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_b = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Int counter, written as given. This class does not relate it to ADDPRIV_Maxpass, so any
     /// ordering between the two is up to the caller.
     /// </summary>
     public int ADDPRIV_Pass//=0;		//0 for first pass, 1 for second, etc
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_Pass;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_Pass = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int total. Setting it does not reset ADDPRIV_Pass.
     /// </summary>
     public int ADDPRIV_Maxpass//=0;  //total number of passes this poly will take.
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_Maxpass;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_Maxpass = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }
     /// <summary>
     /// Int written as given.
     /// </summary>
     public int ADDPRIV_skipstage//=0;     //what stage to ignore in the making of passes.
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.ADDPRIV_skipstage;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.ADDPRIV_skipstage = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

     /// <summary>
     /// Int with a noted initial value of -1, read and written like last_material.
     /// </summary>
     public int last_fog//=-1;
     {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.last_fog;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.last_fog = value;
              Marshal.StructureToPtr(data, source, false);

          }

     }

      /// <summary>
      /// Int handle, stored as given. It is not checked against any array here.
      /// </summary>
      public int PR_CurrentDMesh//=0;	//Handle into the current PR_DynamicMesh array, for rendering
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_CurrentDMesh;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_CurrentDMesh = value;
              Marshal.StructureToPtr(data, source, false);

          }

      }
      /// <summary>
      /// Int written as given, with -1 noted as its initial value.
      /// </summary>
      public int PR_CurrentBoneList//=-1; //what bone list we're currently using
      
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_CurrentBoneList;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_CurrentBoneList = value;
              Marshal.StructureToPtr(data, source, false);

          }

      }
 
      /// <summary>
      /// The eight PR_ClipVertData fields, 0 through 7, are separate struct-typed fields, each read
      /// and written as a whole PR_VERTEX_DATA.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData0//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData0;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              // Only this clip vertex changes in the managed copy. The other seven are written
              // back with their refreshed values.
              data.PR_ClipVertData0 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
      }
 
      /// <summary>
      /// Second clip vertex field, accessed the same way as PR_ClipVertData0.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData1//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData1;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ClipVertData1 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
      }
      /// <summary>
      /// Third clip vertex field, with whole-value get and set.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData2//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData2;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ClipVertData2 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
      }
      /// <summary>
      /// Fourth clip vertex field, with whole-value get and set.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData3//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData3;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ClipVertData3 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
      }
      /// <summary>
      /// Fifth clip vertex field, with whole-value get and set.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData4//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData4;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ClipVertData4 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
      }
      /// <summary>
      /// Sixth clip vertex field, with whole-value get and set.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData5//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData5;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ClipVertData5 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
      }
      /// <summary>
      /// Seventh clip vertex field, with whole-value get and set.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData6//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData6;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ClipVertData6 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      
      }
      /// <summary>
      /// Last clip vertex field. Setting it writes all eight back, with the other seven at their
      /// refreshed values.
      /// </summary>
      public PR_VERTEX_DATA PR_ClipVertData7//={0.0};
      {
          get
        {
            IntPtr source;
            IntPtr dest = new IntPtr(PR_GetPRGlobals());
            source = dest;
            Marshal.PtrToStructure(source, data);

            return data.PR_ClipVertData7;
        }
          set
          {
              IntPtr source;
              IntPtr dest = new IntPtr(PR_GetPRGlobals());
              source = dest;
              Marshal.PtrToStructure(source, data);

              data.PR_ClipVertData7 = value;
              Marshal.StructureToPtr(data, source, false);

          }

      }
    
    /// <summary>
    /// Creates the one scratch object that every accessor marshals into. Without it, PtrToStructure
    /// would be handed null on the first access and throw. No native call is made here, so
    /// constructing an instance does not yet bind PR_GetPRGlobals.
    /// </summary>
    public PR_GlobalStruct()
    {
        // Created once and reused by every accessor for the life of the instance.
        data = new PR_GlobalStruct2();     
    }
    
    }

}
