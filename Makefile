SRC = src/*.cs src/*/*.cs stubs/*.cs
CS = mcs -unsafe -r:System.Windows.Forms

tri_tri_collisions.exe: $(SRC)
	$(CS) -t:winexe -out:$@ $(SRC)

test:
	$(CS) -main:Tests -out:tests.exe $(SRC) tests/*.cs
	mono tests.exe
