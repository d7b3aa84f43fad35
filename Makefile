C=mcs -sdk:4.8 -r:System.Windows.Forms
D=AxInterop.IS380OCX.dll
all:
	$(C) -t:library -out:$(D) src/*.cs stubs/*.cs
	$(C) -r:$(D) -out:Test.exe tests/Test.cs
	xvfb-run -a mono Test.exe
