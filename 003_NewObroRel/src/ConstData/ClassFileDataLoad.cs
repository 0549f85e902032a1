using System;
using System.IO;
using System.Text;

namespace NewObroRel.ConstData
{
    abstract class ClassFileDataLoad
    {
        //인코딩
        private Encoding encode;
        //바이너리 리더
        private BinaryReader br;
        private FileStream fs;

        /// <summary>
        /// The file stays open until DataClose is called, and a missing file throws here.
        /// </summary>
        public ClassFileDataLoad(string openFileName) 
        {
            encode = Encoding.GetEncoding("ks_c_5601-1987");
            //파일 스트림 설정
            fs = new FileStream(openFileName, FileMode.Open, FileAccess.Read);
            //바이너리 리더 설정
            br = new BinaryReader(fs, encode);
        }

        /**
         * 파일 스트림 얻기
         */
        protected FileStream getFileStream() 
        {
            return fs;
        }
        /**
         * 바이너리 리더 얻기
         */
        protected BinaryReader getBinaryReader() 
        {
            return br;
        }
        /**
         * 바이너리 리더 포지션 시작 값으로 설정
         */
        protected void setBinaryReaderPosition() 
        {
            br.BaseStream.Position = 0;
        }
        /**
         * 바이너리 리더 포지션 설정
         */
        protected void setBinaryReaderPosition(long count) 
        {
            // The count is an absolute byte offset from the start of the file.
            br.BaseStream.Position = count;
        }
        /**
        * 인코딩 얻기
        */
        protected Encoding getEncoding() 
        {
            return encode;
        }

        /**
         * Bool 읽기
         */
        protected bool ReadBoolean() 
        {
            return br.ReadBoolean();
        }

        /**
         * 정수 읽기
         */
        protected int ReadInt32() 
        {
            return br.ReadInt32();
        }

        /**
         * 실수 읽기
         */
        protected float ReadSingle() 
        {
            return br.ReadSingle();
        }

        /**
         * 부호 없는 정수 읽기
         */
        protected uint ReadUInt32() 
        {
            return br.ReadUInt32();
        }

        /**
         * 부호 없는 단 정수 읽기
         */
        protected ushort ReadUInt16()
        {
            return br.ReadUInt16();
        }

        /**
         * 바이트 읽기
         */
        protected byte ReadByte() 
        {
            return br.ReadByte();
        }

        /**
         * size 만큼 바이트 읽기
         */
        protected byte[] ReadBytes(int size) 
        {
            return br.ReadBytes(size);
        }

        /**
         * 1바이트로 정의되는 아스키코드 문자열일 경우
         * 바이트 형식으로 결합되어 있던 문자열을 배열을 이용하여
         * 문자열 변수 형식으로 변환.
         * 문자열 변수를 context로 한번 거치게 재구성됨.(예, 굴림)
         * 입력 : byteArr 로 넘겨진 문자열 배열
         * 출력 : str 로 넘겨진 문자열 배열
         */
        protected void byteArrayToString(ref string str, byte[] byteArr)
        {
            //(')을 (`)특수문자로 변환시켜 준다.
            for (int i = 0; i < byteArr.Length; i++)
            {
                // This changes the caller's array in place, so byteArr no longer holds the file
                // bytes afterwards.
                if (byteArr[i] == 0x27) byteArr[i] = 0x60;
            }

            string context = getEncoding().GetString(byteArr);

            char[] ch = new char[1];
            string[] words;
            // A default char is '\0', so this splits on NUL and keeps only the text before the
            // first one, trimming a zero-padded fixed field. For example, bytes 41 42 00 00 give
            // "AB", and an array with no NUL gives the whole string.
            words = context.Split(ch);
            str = words[0];
        }

        /**
         * 각 함수에 대한 리소스 해제
         */
        protected void DataClose() 
        {
            // Closing the reader also closes fs.
            br.Close();
            fs.Close();
        }
    }
}
