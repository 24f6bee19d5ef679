using System;
using System.Runtime.InteropServices;
using ZenbeVio.Resources;

namespace ZenbeVio
{
	/// <summary>
	/// Plays a sound from a file name or from sound data held in memory, depending on the
	/// constructor used.
	/// </summary>
	public class Sound
	{
		/// <summary>
		/// Exceptions from Play are stored here instead of being thrown. A later successful call
		/// does not reset this value.
		/// </summary>
		public Exception LastErr;

        enum Flags : int
        {
            SND_SYNC = (0x0000),  /* play synchronously (default) */
            SND_ASYNC = (0x0001),  /* play asynchronously */
            SND_NODEFAULT = (0x0002),  /* silence (!default) if sound not found */
            SND_MEMORY = (0x0004),  /* pszSound points to a memory file */
            SND_LOOP = (0x0008),  /* loop the sound until next sndPlaySound */
            SND_NOSTOP = (0x0010),  /* don't stop any currently playing sound */
            SND_NOWAIT = (0x00002000), /* don't wait if the driver is busy */
            SND_ALIAS = (0x00010000), /* name is a registry alias */
            SND_ALIAS_ID = (0x00110000), /* alias is a predefined ID */
            SND_FILENAME = (0x00020000), /* name is file name */
            SND_RESOURCE = (0x00040004)  /* name is resource name or atom */
        }


        // Define imports from the CoreDLL.
        [DllImport("CoreDll.DLL", EntryPoint = "PlaySound", SetLastError = true)]
        extern static int WCE_PlaySound(string szSound, IntPtr hMod, int flags);

        /// <summary>
        /// This is the same native PlaySound entry point, declared with a byte array so SND_MEMORY
        /// can pass the data directly.
        /// </summary>
        [DllImport("CoreDll.DLL", EntryPoint = "PlaySound", SetLastError = true)]
        extern static int WCE_PlaySoundBytes(byte[] szSound, IntPtr hMod, int flags);

		private byte[] m_soundBytes;
		private string m_fileName;
		// Asynchronous playback reads m_soundBytes after the call returns, so the array stays
		// pinned while this object lives.
		private GCHandle m_hSoundBytes;
	

		public Sound(string fileName)
		{
			m_fileName = fileName;
		}

		public Sound(System.IO.Stream stream)
		{
			// The whole stream is copied into memory, so its length must fit in an int. Read may
			// return fewer bytes than asked, so it is called until the buffer is full.
			m_soundBytes = new byte[stream.Length];
			int iGelesen = 0, iAnzahl;
			while (iGelesen < m_soundBytes.Length && (iAnzahl = stream.Read(m_soundBytes, iGelesen, m_soundBytes.Length - iGelesen)) > 0)
				iGelesen += iAnzahl;
			m_hSoundBytes = GCHandle.Alloc(m_soundBytes, GCHandleType.Pinned);
		}

		~Sound()
		{
			if (m_hSoundBytes.IsAllocated) m_hSoundBytes.Free();
		}

        public void Play()
        {
            try
            {
                // In mode 1, file sounds play without SND_ASYNC, so the call blocks until the
                // sound ends. Any value other than 1 or 2 plays nothing.
                if (GlobaleVariablen.iSoundsBenutzen == 1)
                {  //PlaySound,PC-Lautsprecher

                    if (m_fileName != null)
                    {
                        WCE_PlaySound(m_fileName, IntPtr.Zero,
                            Convert.ToInt32(Flags.SND_FILENAME));
                    }
                    else
                    {
                        // SND_SYNC is zero, so the OR only adds SND_MEMORY and the call blocks.
                        WCE_PlaySoundBytes(m_soundBytes, IntPtr.Zero,
                            Convert.ToInt32(Flags.SND_SYNC) | Convert.ToInt32(Flags.SND_MEMORY));
                    }
                }

                // In mode 2, sounds play asynchronously and Play returns at once.
                if (GlobaleVariablen.iSoundsBenutzen == 2)
                {  //Multimedia-Lausprecher

                    if (m_fileName != null)
                    {
                        WCE_PlaySound(m_fileName, IntPtr.Zero,
                            Convert.ToInt32(Flags.SND_FILENAME) | Convert.ToInt32(Flags.SND_ASYNC));
                    }
                    else
                    {
                        WCE_PlaySoundBytes(m_soundBytes, IntPtr.Zero,
                            Convert.ToInt32(Flags.SND_ASYNC) | Convert.ToInt32(Flags.SND_MEMORY));
                    }
                }

            }
            catch (Exception ex)
            {
                LastErr = ex;
            }

        }

	}
}
